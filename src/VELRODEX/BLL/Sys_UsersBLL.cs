/*
 * Binds the shared BaseBLL data access to the Sys_Users table, reading rows as Sys_UsersModel.
 */
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    public class Sys_UsersBLL : BaseBLL<Sys_UsersModel>
    {
        public Sys_UsersBLL() : base("Sys_Users")
        {
        }
    }
}
