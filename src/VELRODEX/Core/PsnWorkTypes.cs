namespace VELRODEX.Core
{
    /// <summary>
    /// 职员的默认业务；名称存入 Sys_DefaultPsn.PsnWorkType
    /// </summary>
    public enum PsnWorkTypes
    {
        销售业务员
    }
}
