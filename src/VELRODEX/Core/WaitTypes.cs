/*
 * Only some types have their own text in SplashScreen; the rest share a general processing
 * message.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 等待窗口的类型，每种类型显示自己的提示文字
    /// </summary>
    public enum WaitTypes
    {
        DATA,
        ExecuteWaitTime,
        Loading,
        Regular,
        Round,
        Save,
        SaveData,
        WaitForm,
        WaitOne
    }
}
