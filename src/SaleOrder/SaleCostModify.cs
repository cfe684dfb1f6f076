/*
 * Edits one sale cost record, stored through the purchase-cost model and business classes and
 * linked to a sale order. An `_ID` of zero or less means a new record; a positive `_ID` loads an
 * existing one. The constructors set `_ID` and, optionally, `_saleOrderID`, then call `InitUI`,
 * which loads the cost types and fills the fields either from the sale order (new) or from the
 * stored cost (existing). The OK button runs in this order: `AddNewOptions` may insert a typed-in
 * cost type, `CheckInputData` validates, `GetInputData` builds the model, then `Insert` or
 * `Update`. After a save or delete, the sale order's cost total is recalculated and the main form
 * is notified.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using DRADELIN.Properties;

namespace DRADELIN.SaleOrder
{
    public partial class SaleCostModify : ModifyForm
    {
        #region 窗体内部结构
        /// <summary>
        /// 字符串表
        /// </summary>
        private struct StringTable
        {
            /// <summary>
            /// 是否增加费用类型呢？
            /// </summary>
            public const string DoAddCostType = "是否增加费用类型：{0}？";
            /// <summary>
            /// 供应商不能为空！
            /// </summary>
            public const string ProviderIsNull = "您未填写供应商！";
            /// <summary>
            /// 金额框显示错误信息
            /// </summary>
            public const string PriceIsError = "金额有误！";
            /// <summary>
            /// 必须选择费用类型
            /// </summary>
            public const string CostTypeIsNull = "请选择费用类型！";
        }
        #endregion

        /// <summary>
        /// 销售单ID
        /// </summary>
        private int _saleOrderID = -100;        
        
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="id">采购费用表ID</param>
        public SaleCostModify(int id)
        {
            // `InitializeComponent` must run before `InitUI`, which sets properties on the
            // controls it creates; `_ID` must also be set first, because `InitUI` branches on it.
            InitializeComponent();
            _ID = id; //为ID赋值
            this.InitUI();//调用窗体初始化方法
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="saleOrderID">销售单ID</param>
        /// <param name="id">采购费用表ID</param>
        public SaleCostModify(int saleOrderID, int id)
        {
            InitializeComponent();
            _ID = id; //为ID赋值
            // This must be assigned before `InitUI`, because `GetSaleOrderInfo` loads the order by
            // this ID for a new record; with the one-argument constructor it stays -100.
            this._saleOrderID = saleOrderID;//为销售单ID赋值
            this.InitUI();//调用窗体初始化方法
        }

        #region 私有方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        protected override void InitUI()
        {
            //判断当前窗体是新增窗体还是修改窗体
            if (_ID <= 0)
            {
                // A new record has nothing to delete or pay yet, so these buttons and their
                // separators are hidden.
                butDel.Visible = false;
                butPay.Visible = false;
                tssPay.Visible = false;
                tssDel.Visible = false;
                base.SetWindowTitle("新增销售费用");
                panelNo.Visible = false;
                // The hidden cost-number panel is 23 pixels high; shrinking the form by that
                // amount leaves no empty band where the panel was.
                this.Height -= this.panelNo.Height;
            }
            else
            {
                base.SetWindowTitle("销售费用信息");
            }
            //初始化费用类型列表
            CommonDataBLL commonDataBLL= new CommonDataBLL(CommonDataTypes.SaleCostType);
            // The designer sets `DisplayMember` to Name and `ValueMember` to ID, so the bound list
            // shows names and `ValueToInt` returns IDs.
            this.cbCostType.DataBindWithValueAndFName(commonDataBLL.GetDataWithOutLock());
            // A default of 0 lets `Convert.ToInt32(likSaleOrderNo.Tag)` work even when no sale
            // order was loaded.
            likSaleOrderNo.Tag = 0;
            // Starts at "0" so `Convert.ToDecimal` in `GetInputData` and the check in
            // `likHavePayMoney_Click` have a number to parse.
            this.likHavePayMoney.Text = "0";
            //添加日期
            this.labAddDate.Text = BossDateTime.Today;
            //添加人
            this.labAddPsn.Text = GlobalData.LoginUser.PsnName;
            //判断是新增还是修改窗体
            if (_ID > 0)
            {
                // `ShowInfo` overwrites the add person and date set above with the stored update
                // user and time.
                ShowInfo();
            }
            else
            {
                // For a new record, the sale order number, date and sales person come from the
                // order identified by `_saleOrderID`.
                GetSaleOrderInfo();
            }
        }

        /// <summary>
        /// 窗体加载完成事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void PurchaseCostModify_Load(object sender, EventArgs e)
        {
            //检查是否删除
            CanDel();
            //修改控制
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        /// <summary>
        /// 获取窗体录入数据
        /// </summary>
        /// <returns>实体类数据</returns>
        private PurchaseCostModel GetInputData()
        {
            PurchaseCostModel model = new PurchaseCostModel();
            model = new PurchaseCostModel();
            // `butOk_Click` calls `CheckInputData` before this, and `tActPrice.ValueIsEffect()`
            // has already been checked there.
            model.ActMoney = Convert.ToDecimal(tActPrice.Text);
            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.PurchaseOrderNo = likSaleOrderNo.Text;
            // For new records this is replaced by `_saleOrderID` a few lines below.
            model.PurchaseOrderID = Convert.ToInt32(likSaleOrderNo.Tag);
            model.ProviderID = tProvider.Value;
            model.ProviderName = tProvider.Text;
            model.PurchaseCostTypeID = cbCostType.ValueToInt();
            model.PurchaseCostTypeName = cbCostType.Text;
            model.Remark = tRemark.Text;
            // Requires `labActPsnName.Tag` to hold a boxed int, which only `GetSaleOrderInfo` or
            // `ShowInfo` assign.
            model.ActPsnID = (int)labActPsnName.Tag;
            model.ActPsnName = labActPsnName.Text;
            if (_ID <= 0)
            {
                model.BillType = BillTypes.SaleCost.ToString();
                model.PurchaseOrderID = _saleOrderID;
                // A new record gets a freshly generated cost number; an existing one keeps its
                // number because `FNo` is not set in the else branch.
                model.FNo = PublicMethods.GetNewNo(DBTables.SaleCost);
                model.PaymentProcess = (int)Processes.No;
                model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.No);
                model.IsDel = (int)Is.No;
                model.AddTime = BossDateTime.Now;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
            }
            else
            {
                // This label was refreshed from the database by `CheckInputData` just before, so
                // this is the current paid amount, not the one shown when the form opened.
                decimal havePayMoney = Convert.ToDecimal(this.likHavePayMoney.Text);

                // Payment state follows from total and paid amount: total 100 and paid 0 gives No,
                // paid 100 gives End, paid 40 gives Execute. A total below the paid amount was
                // already rejected by `CheckInputData`.
                if (havePayMoney == 0)
                {
                    model.PaymentProcess = (int)Processes.No;
                    model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.No);
                }
                else
                {
                    if (model.ActMoney == havePayMoney)
                    {
                        model.PaymentProcess = (int)Processes.End;
                        model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.End);
                    }
                    else
                    {
                        model.PaymentProcess = (int)Processes.Execute;
                        model.PaymentProcessText = EnumManager.GetProcessesText((int)Processes.Execute);
                    }                    
                }
            }
            // The update stamp is set for both new and existing records.
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }

        /// <summary>
        /// 获取销售单信息
        /// </summary>
        private void GetSaleOrderInfo()
        {
            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            // With the one-argument constructor the ID is -100; if no order is returned, the
            // controls keep their defaults and `labActPsnName.Tag` stays unset.
            SaleOrderModel model = saleOrderBLL.GetModelByID(_saleOrderID);
            if (model != null)
            {
                likSaleOrderNo.Text = model.FNo;
                likSaleOrderNo.Tag = model.ID;
                // The cost date defaults to the sale order's date.
                datActDate.Value = model.ActDate.Value;
                labActPsnName.Text = model.ActPsnName;
                labActPsnName.Tag = model.ActPsnID;
            }

        }

        /// <summary>
        /// 根据主键值，检索出现有信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_SaleCostBLL saleCostBLL = new V_SaleCostBLL();
            V_SaleCostModel model = saleCostBLL.GetModelByID(_ID);
            if (model == null)
            {
                // When the record no longer exists, the form reports it and closes, so no later
                // field assignment runs.
                base.NoDataAndClose();
                return;
            }
            //费用单号
            labNo.Text = model.FNo;
            //销售单ID
            likSaleOrderNo.Text = model.PurchaseOrderNo;
            likSaleOrderNo.Tag = model.PurchaseOrderID;
            // Taking the order ID from the stored record means later `UpdateSaleCostMoney` calls
            // target the right order even when the one-argument constructor was used.
            _saleOrderID = model.PurchaseOrderID;
            //供应商
            tProvider.Text = model.ProviderName;
            tProvider.Value = model.ProviderID;
            //费用类型
            cbCostType.SelectItemAtModifyInfo(model.PurchaseCostTypeID, model.PurchaseCostTypeName);
            //实际金额
            tActPrice.Text = model.ActMoney.ToString();
            //实际日期
            datActDate.Value = model.ActDate.Value;
            //备注
            tRemark.Text = model.Remark;
            //售货人ID
            labActPsnName.Text = model.ActPsnName;
            labActPsnName.Tag = model.ActPsnID;
            //已付款
            this.likHavePayMoney.Text = model.HavePayMoney.ToString();
            //添加人
            labAddPsn.Text = model.UpdateUserName;
            //添加日期
            labAddDate.Text = model.UpdateTime.ShortDate();
            //判断按钮
            if (model.PaymentProcess != (int)Processes.No)
            {
                // Once any payment exists, deletion is disabled and the provider is locked; when
                // fully paid (End), paying again is disabled too.
                butDel.Enabled = false;
                tProvider.ReadOnly = true;
                if (model.PaymentProcess == (int)Processes.End)
                {
                    butPay.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 设置是否允许操作
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 检查费用数据的有效性
        /// </summary>
        /// <returns>空字符表示正常，其他则表示有误</returns>
        protected override string CheckInputData()
        {
            //供应商只能是从列表中选择出来的
            if (!tProvider.ValueIsEffect())
            {
                // Checks run in a fixed order and return the first failure message, so the user
                // sees one problem at a time.
                return StringTable.ProviderIsNull;
            }
            //金额不能为空
            if (!tActPrice.ValueIsEffect())
            {
                return StringTable.PriceIsError;
            }
            //必须选择费用类型
            if (!cbCostType.ValueIsEffect())
            {
                return StringTable.CostTypeIsNull;
            }
            //如果是修改，则判断金额是否小于已支付，原金额是否已付款
            if (_ID > 0)
            {
                PurchaseCostBLL costBLL = new PurchaseCostBLL();
                // The paid amount is re-read from the database at save time and written into the
                // label for `GetInputData`; for example, paid 50 with an entered total of 40
                // returns the error below.
                decimal havePayMoney = costBLL.GetHavePayMoneyByID(_ID);
                this.likHavePayMoney.Text = havePayMoney.ToString();
                if (Convert.ToDecimal(this.tActPrice.Text) < havePayMoney)
                {
                    return "金额不能小于已付款！";
                }
            }
            // An empty string means valid; `butOk_Click` tests it with `IsNullOrEmpty`.
            return "";
        }

        /// <summary>
        /// 增加费用信息
        /// </summary>
        /// <returns>是/否成功增加</returns>
        private Is AddNewOptions()
        {
            string costTypeName = cbCostType.Text.Trim();
            //判断费用类型是否在列表存在
            if (cbCostType.SelectedIndex == -1 && costTypeName.Length > 0)
            {
                //提示是否增加
                if (DialogResult.No ==
                    ShowQuestionMsg(String.Format(StringTable.DoAddCostType, costTypeName)))
                {
                    // Declining the prompt cancels the whole save.
                    return Is.No;
                }
                //添加费用类型
                CommonDataBLL costType = new CommonDataBLL(CommonDataTypes.SaleCostType);
                ExecuteInfo executedInfo = costType.Insert(costTypeName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);//添加数据
                if (!executedInfo.IsSuccessed)
                {
                    return Is.No;
                }
                //字段添加数据项
                cbCostType.AddItem(new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem(costType.GetMaxValue(), costTypeName));
                cbCostType.SelectByText(costTypeName);
            }
            return Is.Yes;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender">控件对象本身</param>
        /// <param name="e">方法参数</param>
        private void butOk_Click(object sender, EventArgs e)
        {
            tRemark.Focus();
            //增加费用类型
            if (this.AddNewOptions() == Is.No)
            {
                return;
            }
            // The loading mask is shown from here on, so every early return below calls
            // `EndDisplay` before showing its message.
            SplashScreen.BeginDisplay(WaitTypes.Loading);//遮罩  
            string mess = CheckInputData();//检查录入数据无误
            if (!String.IsNullOrEmpty(mess))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(mess);
                return;
            }
            PurchaseCostModel model = GetInputData();
            PurchaseCostBLL bll = new PurchaseCostBLL();
            ExecuteInfo executeInfo = null;//命令是否执行成功
            if (_ID > 0)
            {
                // `GetInputData` does not set the ID, so it is assigned here for the update to
                // find its row.
                model.ID = _ID;
                executeInfo = bll.Update(model);
                if (!executeInfo.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("修改失败！"+executeInfo.Message);
                    return;
                }
            }
            else
            {
                executeInfo = bll.Insert(model);
                if (!executeInfo.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("新增失败！" + executeInfo.Message);
                    return;
                }
            }
            //更新销售单费用总额
            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            // Runs after both insert and update, so the order's cost total reflects the changed
            // amount.
            saleOrderBLL.UpdateSaleCostMoney(this._saleOrderID);
            //查询条件为新增的ID号
            GlobalData.MainForm.SendMsg(EventMsgs.BaseInfoChange, _ID);
            SplashScreen.EndDisplay();
            this.Close();//关闭窗体
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender">控件对象本身</param>
        /// <param name="e">方法参数</param>
        private void butDel_Click(object sender, EventArgs e)
        {
            if (_ID <= 0)
            {
                ShowErrorMsg("ID 值为空！");
                return;
            }
            PurchaseCostBLL bll = new PurchaseCostBLL();
            // The payment state is re-read from the database rather than taken from the form, so
            // payments made since the form opened block deletion.
            PurchaseCostModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                ShowErrorMsg("未找到数据！"); 
                return;
            }
            if (model.PaymentProcess != (int)Processes.No)
            {
                ShowErrorMsg("该单据已有付款，不能删除！");
                return;
            }
            SplashScreen.BeginDisplay(WaitTypes.Loading);//遮罩          
            // Marks the row as deleted through `SetDataIsDel` instead of calling a delete on
            // `bll`; the order total is then recalculated.
            ExecuteInfo exeInfo = PublicMethods.SetDataIsDel(DBTables.SaleCost, _ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
            SplashScreen.EndDisplay();
            if (exeInfo.IsSuccessed)
            {
                //更新销售单费用总额
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                saleOrderBLL.UpdateSaleCostMoney(this._saleOrderID);
                GlobalData.MainForm.SendMsg(EventMsgs.BaseInfoChange, _ID);
                this.Close();//关闭窗体
            }
            else
            {
                ShowErrorMsg("修改失败！" + exeInfo.Message);
            }
        }

        /// <summary>
        /// 付款
        /// </summary>
        /// <param name="sender">控件对象本身</param>
        /// <param name="e">方法参数</param>
        private void butPay_Click(object sender, EventArgs e)
        {
            // This form closes first; the payment window gets the cost ID converted to double.
            this.Close();
            GlobalData.MainForm.OpenWindow(new PayCostModify(Convert.ToDouble(_ID)));
        }

        /// <summary>
        /// 查询销售单
        /// </summary>
        /// <param name="sender">控件对象本身</param>
        /// <param name="e">方法参数</param>
        private void likSaleOrderNo_Click(object sender, EventArgs e)
        {
            this.Close();
            // Opens the sale order whose ID was stored in the link's `Tag` by `GetSaleOrderInfo`
            // or `ShowInfo`.
            Global.OpenDialog.SaleOrderDlg(Convert.ToInt32(this.likSaleOrderNo.Tag));
        }

        /// <summary>
        /// 付款
        /// </summary>
        /// <param name="sender">控件对象本身</param>
        /// <param name="e">方法参数</param>
        private void likHavePayMoney_Click(object sender, EventArgs e)
        {
            // With nothing paid there are no payment details to list, so the click is ignored.
            if (Convert.ToDouble(this.likHavePayMoney.Text) <= 0)
                return;
            this.Close();
            // Payment details are looked up by the cost number shown in `labNo`.
            GlobalData.MainForm.OpenWindow(new PayCostDetailList(this.labNo.Text));
        }
        #endregion
    }
}
