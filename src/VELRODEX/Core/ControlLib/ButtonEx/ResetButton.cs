/*
 * Button that, after its normal click handling, walks the controls of ResetPanel and clears text
 * boxes, combo boxes, check boxes and date pickers that show a check box. Nested containers are
 * searched too, so filter controls can sit in group boxes or inner panels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ButtonEx
{
    /// <summary>
    /// 重置按钮：清空 ResetPanel 中各查询控件的值
    /// </summary>
    public class ResetButton : Button
    {
        public ResetButton()
        {
        }

        public ResetButton(IContainer container)
        {
            // Adding itself to the designer's container ties the button's disposal to the form's
            // components.
            container.Add(this);
        }

        public Panel ResetPanel { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // Click handlers run before the clearing, so they still see the old filter values.
            base.OnClick(e);
            if (ResetPanel != null)
                Clear(ResetPanel);
        }

        /// <summary>
        /// Recurses into every control that is none of the handled kinds, so controls inside nested
        /// panels are reached; a date picker without a check box is left as it is.
        /// </summary>
        private static void Clear(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox)
                    c.Text = "";
                else if (c is ComboBox)
                    ((ComboBox)c).SelectedIndex = -1;
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else if (c is DateTimePicker && ((DateTimePicker)c).ShowCheckBox)
                    ((DateTimePicker)c).Checked = false;
                else
                    Clear(c);
            }
        }
    }
}
