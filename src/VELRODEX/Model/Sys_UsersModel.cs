/*
 * Login account row tied to a staff record by PsnID; the view class adds that staff member's
 * number and name.
 */
namespace VELRODEX.Model
{
    public class Sys_UsersModel
    {
        public int ID { get; set; }

        public int PsnID { get; set; }

        public string LoginName { get; set; }

        public string Pwd { get; set; }

        public int IsLogin { get; set; }
    }

    public class V_Sys_UsersModel : Sys_UsersModel
    {
        public string PsnNo { get; set; }

        public string PsnName { get; set; }
    }
}
