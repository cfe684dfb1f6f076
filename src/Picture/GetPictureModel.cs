using VELRODEX.Model;

namespace DRADELIN.Picture
{
    /// <summary>
    /// 图片窗体保存或删除后把图片记录交给调用者
    /// </summary>
    public delegate void GetPictureModel(PictureModel m);
}
