using System.Drawing;
using System.Resources;

namespace DRADELIN.Properties
{
    /// <summary>
    /// Resources.resx 中图片的强类型访问
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("DRADELIN.Properties.Resources", typeof(Resources).Assembly)); }
        }

        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap smallset => Get("smallset");

        internal static Bitmap tit => Get("tit");

        internal static Bitmap topn => Get("topn");

        internal static Bitmap ok => Get("ok");

        internal static Bitmap exit => Get("exit");

        internal static Bitmap cross_48 => Get("cross_48");

        internal static Bitmap ExcelInport => Get("ExcelInport");

        internal static Bitmap Money => Get("Money");

        internal static Bitmap app_48 => Get("app_48");

        internal static Bitmap deail => Get("deail");

        internal static Bitmap iSet => Get("iSet");

        internal static Bitmap outStock => Get("outStock");

        internal static Bitmap print => Get("print");

        internal static Bitmap refresh => Get("refresh");
    }
}
