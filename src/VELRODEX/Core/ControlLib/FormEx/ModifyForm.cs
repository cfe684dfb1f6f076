/*
 * Base for edit windows: subclasses load the record named by _ID, show its values and validate
 * input, and the class provides message boxes owned by the form plus a way to close the form when
 * the record is missing.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// 编辑窗体的基类：_ID 为所编辑记录的 ID，小于 1 表示新增
    /// </summary>
    public abstract class ModifyForm : BaseForm
    {
        /// <summary>
        /// The ID of the record being edited.
        /// </summary>
        protected int _ID;

        protected ModifyForm()
        {
        }

        protected abstract void InitUI();

        protected abstract void ShowInfo();

        protected abstract string CheckInputData();

        /// <summary>
        /// Does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void CanDel()
        {
        }

        protected void SetWindowTitle(string title)
        {
            this.Text = title;
        }

        /// <summary>
        /// 记录不存在时提示并关闭窗体；在构造中调用时（消息框已为窗体建了句柄），窗体在显示后关闭
        /// </summary>
        protected void NoDataAndClose()
        {
            // BeginInvoke puts Close on the form's message queue, so the form closes after the
            // current work ends; until the handle exists, the close waits for Load, so the form
            // closes just after it first shows.
            ShowErrorMsg("数据不存在或已被删除！");
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(Close));
            else
                Load += (s, e) => BeginInvoke(new MethodInvoker(Close));
        }

        public void ShowErrorMsg(string msg)
        {
            // Passing the form as owner ties the box to this window rather than to another one.
            MsgBox.ErrorMessageBox(msg, this);
        }

        public DialogResult ShowQuestionMsg(string msg)
        {
            return MsgBox.QuestionBox(msg, this);
        }

        public void ShowSuccessMsg(string msg)
        {
            MsgBox.InformationBox(msg, this);
        }

        public void ShowWarningMsg(string msg)
        {
            MsgBox.WarningBox(msg, this);
        }
    }
}
