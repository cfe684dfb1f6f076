/*
 * Shared helpers that build toolbar buttons and place a caption label plus an input control on a
 * two-column grid, setting the control's tab order and a few defaults that depend on its type.
 */
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.TextBoxEx;

namespace DRADELIN.ClassLib
{
    /// <summary>
    /// 资料编辑窗体的布局：工具栏按钮和两列排列的输入项
    /// </summary>
    public static class ModifyLayout
    {
        public static ToolStripButton ToolButton(string name, string text, Image image)
        {
            return new ToolStripButton
            {
                Name = name, Text = text, Image = image, ImageTransparentColor = Color.Magenta,
                Padding = new Padding(0, 5, 0, 0), TextImageRelation = TextImageRelation.ImageAboveText
            };
        }

        /// <summary>
        /// panel 中第 index 个输入项：两列排列，左边是标题
        /// </summary>
        public static T Field<T>(Panel panel, int index, string caption) where T : Control, new()
        {
            // Even indexes go left and odd ones go right, 260 pixels apart, with rows 32 pixels
            // apart; index 5 gives x 260 and y 84, so the caption starts at 270 and the control at
            // 350.
            int x = index % 2 * 260, y = 20 + index / 2 * 32;
            panel.Controls.Add(new Label { Text = caption, AutoSize = false, TextAlign = ContentAlignment.MiddleRight, Location = new Point(x + 10, y), Size = new Size(75, 21) });
            T c = new T { Location = new Point(x + 90, y), Size = new Size(160, 21), TabIndex = index };
            if (c is BossTextBox t)
            {
                t.ChageEnterToTab = true;
                t.MaxLength = 50;
            }
            else if (c is ComboBox cb)
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            else
                c.Padding = new Padding(0, 4, 0, 0);
            panel.Controls.Add(c);
            return c;
        }
    }
}
