using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class MemberAccountBLL : BaseBLL<MemberAccountModel>
    {
        public MemberAccountBLL() : base("Detail_MemAccount")
        {
        }
    }
}
