/*
 * Binds the shared BaseBLL data access to the V_Members source, reading rows as V_MembersModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class V_MembersBLL : BaseBLL<V_MembersModel>
    {
        public V_MembersBLL() : base("V_Members")
        {
        }
    }
}
