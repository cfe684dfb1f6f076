/*
 * Binds the shared BaseBLL data access to the V_Picture source, reading rows as V_PictureModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_PictureBLL : BaseBLL<V_PictureModel>
    {
        public V_PictureBLL() : base("V_Picture")
        {
        }
    }
}
