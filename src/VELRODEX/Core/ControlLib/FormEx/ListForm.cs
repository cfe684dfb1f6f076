/*
 * Base for list windows: subclasses set up the grid, bind its data and build the filter text, and
 * may override OpenDetailWindow.
 */
namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// 列表窗体的基类：InitUI 设置表格的数据来源，GetWhere 为查询条件，OpenDetailWindow 打开选中行
    /// </summary>
    public abstract class ListForm : BaseForm
    {
        protected abstract void InitUI();

        protected abstract void DgvListDataBind();

        protected abstract string GetWhere();

        /// <summary>
        /// Does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void OpenDetailWindow()
        {
        }
    }
}
