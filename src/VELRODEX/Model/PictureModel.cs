/*
 * Picture record and its view row; the view class adds no columns, so both map exactly the same
 * properties.
 */
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
    /// <summary>
    /// 图片：PicturePath 为分组图片目录中的文件名；未赋值（null）的属性在修改时保持原值
    /// </summary>
    public class PictureModel
    {
        public int ID { get; set; }

        public string Remark { get; set; }

        public string PictureGroup { get; set; }

        public string SizeMode { get; set; }

        /// <summary>
        /// Holds only a file name; the directory comes from PictureGroup.
        /// </summary>
        public string PicturePath { get; set; }

        /// <summary>
        /// Nullable, unlike most IDs in these models, so an unset user can be told apart from 0.
        /// </summary>
        public int? AddUserID { get; set; }

        public string AddUserName { get; set; }

        public BossDateTime AddTime { get; set; }

        public int? UpdateUserID { get; set; }

        public string UpdateUserName { get; set; }

        public BossDateTime UpdateTime { get; set; }

        public int IsDel { get; set; }
    }

    /// <summary>
    /// 未删除的图片（视图 V_Picture）
    /// </summary>
    public class V_PictureModel : PictureModel
    {
    }
}
