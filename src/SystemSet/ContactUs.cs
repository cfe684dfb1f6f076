/*
 * Takes free-text feedback and appends it, trimmed, under a timestamp line and followed by a blank
 * line, to Feedback.txt in the application base directory; blank input only shows a prompt.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// 反馈：输入的意见连同日期追加到程序目录下的 Feedback.txt
    /// </summary>
    public class ContactUs : BaseForm
    {
        private readonly TextBox tContent = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        private readonly Button butOk = new Button { Text = "提  交", Dock = DockStyle.Bottom };

        public ContactUs()
        {
            Text = "反馈意见或建议";
            ClientSize = new System.Drawing.Size(400, 240);
            StartPosition = FormStartPosition.CenterParent;
            // tContent is added before butOk, so the bottom-docked button is laid out first and
            // the text box fills the rest.
            Controls.Add(tContent);
            Controls.Add(butOk);
            butOk.Click += butOk_Click;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (tContent.Text.Trim() == "")
            {
                MsgBox.InformationBox("请输入反馈内容！", this);
                return;
            }
            // AppendAllText creates the file when it is missing, so entries add up across
            // submissions.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Feedback.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine + tContent.Text.Trim() + Environment.NewLine + Environment.NewLine);
            MsgBox.InformationBox("谢谢您的反馈！", this);
            Close();
        }
    }
}
