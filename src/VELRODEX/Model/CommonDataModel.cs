/*
 * Maps one common-data row: its FNo, FName and FValue within its DataType, integer flags, and the
 * user and BossDateTime of its creation and last update.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 公共数据：DataType 为 CommonDataTypes 的名称，FValue 为该类中的取值
    /// </summary>
    public class CommonDataModel
    {
        public int ID { get; set; }

        public string FNo { get; set; }

        public string FName { get; set; }

        /// <summary>
        /// GoodsModel and MembersModel store this number as their type, brand and level IDs.
        /// </summary>
        public int FValue { get; set; }

        public string DataType { get; set; }

        public int RIndex { get; set; }

        public int IsLock { get; set; }

        /// <summary>
        /// Display text kept next to the numeric IsLock flag.
        /// </summary>
        public string IsLockText { get; set; }

        public int IsDef { get; set; }

        public int IsDel { get; set; }

        public int IsSystem { get; set; }

        public string Remark { get; set; }

        public int AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// Adds no members; it reuses every property of CommonDataModel.
    /// </summary>
    public class V_CommonDataModel : CommonDataModel
    {
    }
}
