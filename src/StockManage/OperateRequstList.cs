/*
 * Lists stock request orders in one of two modes: a plain list that can add orders and open their
 * details, or an out-stock list that shows only orders whose issue is not complete and opens the
 * issue form instead. The constructor sets the mode flag, then InitUI hides toolbar buttons,
 * extends the title and wires the grid's query source so that each data load calls GetWhere for
 * its filter. Loading the form, Refresh, or a RefreshList message rebinds the grid. Clicking an
 * order number or a toolbar button opens the matching window for the selected row.
 */
using System;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.Global;
using DRADELIN.QueryLib;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 领用单列表
    /// </summary>
    public partial class OperateRequstList : ListForm
    {
        #region 变量
        /// <summary>
        /// 表示查询出库的领用出库单
        /// </summary>
        private bool _bForOutStock = false;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public OperateRequstList()
        {
            InitializeComponent();

            // InitUI reads the mode flag and the designer controls, so it must run after
            // InitializeComponent; here the flag stays false, giving the plain list.
            InitUI();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public OperateRequstList(int forOutStock)
        {
            InitializeComponent();

            // Only the value 1 switches to out-stock mode; 0, negatives or any other number keep
            // the plain list.
            if (forOutStock == 1)
            {
                _bForOutStock = true;
            }

            // Runs after the flag is set because InitUI uses it to choose which buttons to hide
            // and whether to add the title suffix.
            InitUI();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public OperateRequstList(QueryLib.Q_SaleOrder q_OperateRequst)
        {
            InitializeComponent();

            InitUI();

            // Applied after InitUI, so the preset conditions go into a query control that DataBind
            // has already filled.
            qOperateRequst.SetQuery(q_OperateRequst);
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private void List_Load(object sender, EventArgs e)
        {
            //界面样式设置
            DgvListDataBind();

            // Styling is applied after the first data bind has run.
            DRADELIN.ClassLib.ControlStyle cs = new DRADELIN.ClassLib.ControlStyle(this);
            cs.SetStyle();
        }

        #region 基类方法重写
        /// <summary>
        /// 界面初始化显示用
        /// </summary>
        protected override void InitUI()
        {
            closeQueryPanel1.QueryPanel = panelTop;
            butReset.ResetPanel = panelQuery;

            if (_bForOutStock)
            {
                butNew.Visible = false;
                tssNew.Visible = false;
                butDetail.Visible = false;
                // The suffix is added before ExportExcelName copies the title below, so the
                // exported file name also shows the mode.
                labtitle.Text = labtitle.Text + "[领用出库]";
            }
            else
            {
                // In plain mode the out-stock button is hidden, so each mode shows only the
                // buttons that its own click path uses.
                butOutStock.Visible = false;
            }

            //列表初始化
            dgvList.AutoGenerateColumns = false;
            dgvList.UniqueColumn = this.cID;
            dgvList.PageChanger = tsPageSplit;
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.StockOperateOrder);
            // GetWhere is passed as a delegate, so the filter is rebuilt from the current mode and
            // query inputs on every load rather than fixed here.
            dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
            // Newest request date first; orders on the same date are ordered by descending order
            // number.
            dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
            dgvList.ExportExcelName = this.labtitle.Text;

            //初始化查询条件界面
            this.qOperateRequst.DataBind();
        }

        /// <summary>
        /// 从数据库查询列表数据
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }

        /// <summary>
        /// 请求刷新列表的事件
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Any other message is ignored.
            if (msg == EventMsgs.RefreshList)
            {
                DgvListDataBind();
            }
        }

        /// <summary>
        /// 重载获取查询条件
        /// </summary>
        protected override string GetWhere()
        {
            // In out-stock mode the clause becomes the bill type test, then " and
            // OutStockProcess<>" plus the Complete value, then whatever qOperateRequst returns,
            // appended with no separator of its own.
            string where = "BillType='" + BillTypes.StockRequestOrder + "'";

            if (_bForOutStock)//如果是级联出库的列表，只取未出库和部分出库的单据
            {
                where = where + " and OutStockProcess<>" + EnumManager.EToS(Processes.Complete);
            }

            where += qOperateRequst.GetWhere();

            return where;
        }

        /// <summary>
        /// 查看选择的行的详情，明细
        /// </summary>
        public override void OpenDetailWindow()
        {
            // Nothing opens unless the grid reports a selected row index of 0 or more.
            if (dgvList.GetSelectedRow() > -1)
            {
                int id = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new OperateRequstInfo(id));
            }
        }

        /// <summary>
        /// 打开修改界面
        /// </summary>
        void OpenModifyWindow()
        {
            {
                GlobalData.MainForm.OpenWindow(new OperateRequstModify());
            }
        }

        /// <summary>
        /// 打开物品出库界面
        /// </summary>
        void OpenOutStockWindow()
        {
            if (dgvList.GetSelectedRow() > -1)
            {
                double id = dgvList.GetSelectID();
                GlobalData.MainForm.OpenWindow(new DRADELIN.InOutStock.OperateRequstOutModify(id));
            }
        }
        #endregion

        #region 相应界面菜单键事件
        /// <summary>
        /// 刷新按钮
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            DgvListDataBind();
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            this.dgvList.LoadData();
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void butDetail_Click(object sender, EventArgs e)
        {
            OpenDetailWindow();
        }

        /// <summary>
        /// 新增领用单
        /// </summary>
        private void butNew_Click(object sender, EventArgs e)
        {
            OpenModifyWindow();
        }
        /// <summary>
        /// 单元格点击查看明细
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are ignored; only clicks on the
            // order-number column act.
            if (e.RowIndex > -1 && e.ColumnIndex == cNo.Index)
            {
                if (dgvList.GetSelectedRow() > -1)
                {
                    // The same click opens a different window in each mode, matching the toolbar
                    // buttons left visible by InitUI.
                    if (_bForOutStock)//如果是出库列表－打开出库的修改单
                    {
                        OpenOutStockWindow();
                    }
                    else//否则打开领用单的明细列表
                    {
                        OpenDetailWindow();
                    }
                }
            }
        }

        /// <summary>
        /// 出库按钮事件
        /// </summary>
        private void butOutStock_Click(object sender, EventArgs e)
        {
            OpenOutStockWindow();
        }

        #endregion
    }
}
