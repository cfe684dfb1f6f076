/*
 * Holds the logged-in user's fields as read-only properties set once by the constructor.
 */
namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// 当前登录的用户
    /// </summary>
    public class LoginUser
    {
        public LoginUser(int id, int psnID, string psnNo, string pwd, string psnName, string loginName)
        {
            UserID = id;
            PsnID = psnID;
            PsnNo = psnNo;
            Pwd = pwd;
            PsnName = psnName;
            // The loginName argument is stored as UserName, and id as UserID.
            UserName = loginName;
        }

        public int UserID { get; }

        public int PsnID { get; }

        public string PsnNo { get; }

        public string Pwd { get; }

        public string PsnName { get; }

        public string UserName { get; }
    }
}
