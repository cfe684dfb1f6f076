/*
 * Holds one goods record: codes, barcode and item number, common-data IDs with their names stored
 * beside them, descriptive text fields, a picture ID, a deletion flag and audit fields.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 商品；类型、品牌、单位、颜色、产地、系列的 ID 为公共数据（CommonData）的 FValue，名称随之保存
    /// </summary>
    public class GoodsModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public string FName { get; set; }

        public string Barcode { get; set; }

        public string ItemNo { get; set; }

        /// <summary>
        /// Each ID here is paired with the name saved next to it.
        /// </summary>
        public int GoodsTypeID { get; set; }

        public string GoodsTypeName { get; set; }

        public int BrandID { get; set; }

        public string BrandName { get; set; }

        public int UnitID { get; set; }

        public string UnitName { get; set; }

        public int ColorID { get; set; }

        public string ColorName { get; set; }

        public int OriginID { get; set; }

        /// <summary>
        /// The name field for origin is OriginText, not OriginName like the others.
        /// </summary>
        public string OriginText { get; set; }

        public string FModel { get; set; }

        public string Specifications { get; set; }

        public string FVersion { get; set; }

        public string Materials { get; set; }

        /// <summary>
        /// SerialNumberID is the series ID and is paired with SerialNumberName.
        /// </summary>
        public int SerialNumberID { get; set; }

        public string SerialNumberName { get; set; }

        public int PictureID { get; set; }

        /// <summary>
        /// As in DatIsDel, 0 means not deleted and 1 means deleted.
        /// </summary>
        public int IsDel { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }
    }
}
