/*
 * Data access for the Psn table through BaseBLL.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class PsnBLL : BaseBLL<PsnModel>
    {
        public PsnBLL() : base("Psn")
        {
        }
    }
}
