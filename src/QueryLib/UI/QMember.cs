/*
 * Builds a member search panel and turns its entries into an SQL condition fragment. The
 * constructor lays out six labelled inputs on a three-by-two grid and fills the fixed sex and
 * locked choices. ShowData reloads the member grades through DataBind, then takes the number and a
 * fixed member ID from the caller's query. GetWhere reads every input at call time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 会员查询条件：编号、名称、会员等级、性别、电话（电话或手机）、停用，调用方给的会员；
    /// GetWhere 返回以 " and " 开头的条件，没有条件时为 ""
    /// </summary>
    public class QMember : UserControl
    {
        private TextBox tNo = new TextBox();
        private TextBox tName = new TextBox();
        private ComboBox cbMemberType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cbSex = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private TextBox tPhone = new TextBox();
        private ComboBox cbIsLock = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private int _memberID;

        public QMember()
        {
            Add("编号", tNo, 0, 0);
            Add("名称", tName, 1, 0);
            Add("会员等级", cbMemberType, 2, 0);
            Add("性别", cbSex, 0, 1);
            Add("电话", tPhone, 1, 1);
            Add("停用", cbIsLock, 2, 1);
            cbSex.Items.AddRange(new object[] { "男", "女" });
            cbIsLock.Items.AddRange(new object[] { "否", "是" });
        }

        private void Add(string text, Control c, int col, int row)
        {
            // Columns are 230 pixels apart and rows 28. For example, col 2, row 1 puts the label
            // at (465, 33) and the input at (538, 31).
            Controls.Add(new Label { Text = text + "：", Location = new Point(col * 230 + 5, row * 28 + 5), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleRight });
            c.Location = new Point(col * 230 + 78, row * 28 + 3);
            c.Size = new Size(140, 21);
            Controls.Add(c);
        }

        /// <summary>
        /// 读入会员等级
        /// </summary>
        public void DataBind()
        {
            cbMemberType.Items.Clear();
            foreach (DataRow r in MembersBLL.GetMemberTypes().Rows)
                cbMemberType.Items.Add(new ComboBoxItem(Convert.ToInt32(r["FValue"]), r["FName"].ToString()));
        }

        /// <summary>
        /// 用调用方的查询值填写查询条件
        /// </summary>
        public void ShowData(Q_Member q)
        {
            DataBind();
            tNo.Text = q.FNo;
            _memberID = q.MemberID;
        }

        public string GetWhere()
        {
            string where = "";
            if (tNo.Text.Trim() != "")
                where += " and FNo like '%" + Esc(tNo.Text.Trim()) + "%'";
            if (tName.Text.Trim() != "")
                where += " and FName like '%" + Esc(tName.Text.Trim()) + "%'";
            if (cbMemberType.SelectedIndex > -1)
                where += " and MemberTypeID=" + ((ComboBoxItem)cbMemberType.SelectedItem).ID;
            // Sex is stored as 1 or 2: the first item gives 1 and the second gives 2.
            if (cbSex.SelectedIndex > -1)
                where += " and Sex=" + (cbSex.SelectedIndex + 1);
            if (tPhone.Text.Trim() != "")
                where += " and (Tel like '%" + Esc(tPhone.Text.Trim()) + "%' or Phone like '%" + Esc(tPhone.Text.Trim()) + "%')";
            // The index is used directly, so the first item gives IsLock=0 and the second gives
            // IsLock=1.
            if (cbIsLock.SelectedIndex > -1)
                where += " and IsLock=" + cbIsLock.SelectedIndex;
            // A caller's member ID above zero pins the search to that one row; zero leaves it
            // open.
            if (_memberID > 0)
                where += " and ID=" + _memberID;
            return where;
        }

        private static string Esc(string s)
        {
            // Doubles single quotes so typed text stays inside the quoted literal; for example,
            // a'b becomes a''b.
            return s.Replace("'", "''");
        }
    }
}
