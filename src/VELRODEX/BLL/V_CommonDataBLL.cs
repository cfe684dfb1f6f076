/*
 * Binds the shared BaseBLL data access to the V_CommonData source, reading rows as
 * V_CommonDataModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_CommonDataBLL : BaseBLL<V_CommonDataModel>
    {
        public V_CommonDataBLL() : base("V_CommonData")
        {
        }
    }
}
