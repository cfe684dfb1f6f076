/*
 * Builds a requisition-bill search panel and turns it into an SQL condition fragment. The
 * constructor lays out six labelled inputs on a three-by-two grid, shrinks the member box to fit a
 * picker button beside it, and fills the out-stock states. The member ID is kept in _memberID, set
 * either by SetQuery from the caller or by the member list's callback, while the read-only box
 * shows the chosen name. GetWhere reads all inputs when called.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRADELIN.Global;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 领用单查询条件：单号、领用日期范围、使用人（会员）、领用人（职员）、出库状态；
    /// GetWhere 返回以 " and " 开头的条件，没有条件时为 ""
    /// </summary>
    public class QOperateRequst : UserControl
    {
        private TextBox tNo = new TextBox();
        private DateTimePicker dtBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        private DateTimePicker dtEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        private TextBox tMember = new TextBox { ReadOnly = true };
        private Button butMember = new Button { Text = "...", Size = new Size(24, 21) };
        private BossComboBox cbPsn = new BossComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox cbOutStock = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>
        /// 所选使用人的 ID；使用人文本被清空（重置）时不再作为条件
        /// </summary>
        private int _memberID;

        public QOperateRequst()
        {
            Add("单号", tNo, 0, 0);
            Add("领用日期", dtBegin, 1, 0);
            Add("至", dtEnd, 2, 0);
            Add("使用人", tMember, 0, 1);
            Add("领用人", cbPsn, 1, 1);
            Add("出库状态", cbOutStock, 2, 1);
            // The button's 24 pixels are taken off the 160-pixel box, so box and button together
            // fill the slot. The button then sits at the box's new right edge.
            tMember.Width -= butMember.Width;
            butMember.Location = new Point(tMember.Right, tMember.Top);
            butMember.Click += butMember_Click;
            Controls.Add(butMember);
            cbOutStock.Items.AddRange(new object[] { "未完成", "部分完成", "已完成" });
        }

        private void Add(string text, Control c, int col, int row)
        {
            Controls.Add(new Label { Text = text + "：", Location = new Point(col * 260 + 5, row * 28 + 5), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleRight });
            c.Location = new Point(col * 260 + 78, row * 28 + 3);
            c.Size = new Size(160, 21);
            Controls.Add(c);
        }

        /// <summary>
        /// 读入职员
        /// </summary>
        public void DataBind()
        {
            cbPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetData("IsDel=0"));
        }

        /// <summary>
        /// 用调用方的查询值填写查询条件
        /// </summary>
        public void SetQuery(Q_SaleOrder q)
        {
            _memberID = q.MemberID;
            // A zero ID leaves the text empty, and GetWhere keys the member condition off that
            // text, so zero adds no member filter.
            tMember.Text = q.MemberID > 0 ? q.MemberName : "";
        }

        /// <summary>
        /// 在会员列表中选择使用人
        /// </summary>
        private void butMember_Click(object sender, EventArgs e)
        {
            // The list opens in single-select mode. Its callback stores the picked member's ID and
            // name for GetWhere to use.
            var list = new Member.List(new Q_Member { SelectOne = true });
            list.GetMembersModel = m =>
            {
                _memberID = m.ID;
                tMember.Text = m.FName;
            };
            GlobalData.MainForm.OpenDailog(list);
        }

        public string GetWhere()
        {
            string where = "";
            if (tNo.Text.Trim() != "")
                where += " and FNo like '%" + tNo.Text.Trim().Replace("'", "''") + "%'";
            // An unchecked picker adds no bound. The start bound is date only, in invariant
            // yyyy-MM-dd form, so it covers the whole start day.
            if (dtBegin.Checked)
                where += " and ActDate>='" + dtBegin.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
            // The end day is made inclusive by comparing below the next day's date; for example,
            // picking the last day of a month gives the first of the next month as the exclusive
            // bound.
            if (dtEnd.Checked)
                where += " and ActDate<'" + dtEnd.Value.Date.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
            if (tMember.Text != "")
                where += " and MemberID=" + _memberID;
            if (cbPsn.Value != null)
                where += " and ActPsnID=" + cbPsn.Value;
            // The state is the item index: 0 is not done, 1 is partly done, 2 is done.
            if (cbOutStock.SelectedIndex > -1)
                where += " and OutStockProcess=" + cbOutStock.SelectedIndex;
            return where;
        }
    }
}
