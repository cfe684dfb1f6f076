namespace DRADELIN.QueryLib
{
    /// <summary>
    /// 把会员查询对话框中选中的会员交给调用方
    /// </summary>
    public delegate void GetMembersModel(VELRODEX.Model.V_MembersModel model);
}
