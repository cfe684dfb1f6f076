namespace VELRODEX.Core
{
    /// <summary>
    /// 窗口的默认对象；每种窗口只存一个默认职员，Default 与 ActPsn 指同一个
    /// </summary>
    public enum DefaultObjectTypes
    {
        Default = 0,
        ActPsn = Default
    }
}
