/*
 * Serves as either the receipt settings dialog or the receipt preview and printer for one checkout
 * bill, chosen by constructor. With no ID, the settings panel is built and filled from the XML
 * config; with a payment ID, a preview panel and a PrintDocument are built instead. InitUI reads
 * the config title in both modes because DrawReceipt prints _title. The preview loads the payment
 * and its pay-type lines and draws them into a bitmap with the same routine the PrintPage handler
 * uses, so screen and paper match. The OK button prints in preview mode and saves settings
 * otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DRADELIN.ClassLib;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Model;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 结账小票：PayMoneyPrintSet() 为打印设置（小票标题、结账后打印），PayMoneyPrintSet(paymentID) 为该结账单小票的
    /// 打印预览（按小票的画法画出，可打印到系统的打印机），PayMoneyPrintSet(bool) 只建对象（用其类型名得到设置文件名）
    /// </summary>
    public class PayMoneyPrintSet : ModifyForm
    {
        /// <summary>
        /// The file name is the type's full name plus Config.xml, so every mode of this class reads
        /// and writes the same file.
        /// </summary>
        private readonly string _configFile = typeof(PayMoneyPrintSet).FullName + "Config.xml";
        private readonly System.ComponentModel.Container components = new System.ComponentModel.Container();
        private ToolScriptOperation toptoolStrip;
        private BossTextBox tTitle;
        private CheckBox chkPrintBillAfterPay;
        private PrintDocument printDocument;
        private PictureBox picPreview;
        private V_PaySaleOrderModel _payment;
        private DataTable _lines;
        private string _title;

        /// <summary>
        /// 打印设置
        /// </summary>
        public PayMoneyPrintSet()
        {
            InitializeComponent(false);
            InitUI();
        }

        /// <summary>
        /// Builds no controls and loads nothing; only field initialisers such as _configFile and
        /// the components container run.
        /// </summary>
        public PayMoneyPrintSet(bool configOnly)
        {
        }

        /// <summary>
        /// 结账单 paymentID 的小票预览
        /// </summary>
        public PayMoneyPrintSet(int paymentID)
        {
            _ID = paymentID;
            InitializeComponent(true);
            InitUI();
        }

        /// <summary>
        /// preview chooses the layout: either a print button over a scrollable grey picture panel,
        /// or an OK button over the title box and the after-pay check box.
        /// </summary>
        private void InitializeComponent(bool preview)
        {
            var panel1 = new Panel { Dock = DockStyle.Top, Height = 48, Name = "panel1" };
            toptoolStrip = new ToolScriptOperation(components)
            {
                AutoSize = false, Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Name = "toptoolStrip",
                ImageScalingSize = new Size(24, 24), RenderMode = ToolStripRenderMode.System
            };
            var butOk = new ToolStripButton(preview ? "打  印" : "确  定", preview ? Properties.Resources.print : Properties.Resources.ok)
            { Name = "butOk", TextImageRelation = TextImageRelation.ImageAboveText };
            butOk.Click += butOk_Click;
            toptoolStrip.Items.AddRange(new ToolStripItem[] { butOk, new ToolStripSeparator(),
                new ToolStripButton("退  出", Properties.Resources.exit) { Name = "butExit", TextImageRelation = TextImageRelation.ImageAboveText } });
            panel1.Controls.Add(toptoolStrip);
            if (preview)
            {
                printDocument = new PrintDocument { DocumentName = "销售结账小票" };
                printDocument.PrintPage += printDocument_PrintPage;
                components.Add(printDocument);
                picPreview = new PictureBox { Location = new Point(20, 20), SizeMode = PictureBoxSizeMode.AutoSize, BorderStyle = BorderStyle.FixedSingle, Name = "picPreview" };
                var panelPreview = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray, Name = "panelPreview" };
                panelPreview.Controls.Add(picPreview);
                Controls.Add(panelPreview);
                ClientSize = new Size(400, 560);
            }
            else
            {
                var panel2 = new Panel { Dock = DockStyle.Fill, Name = "panel2" };
                panel2.Controls.Add(new Label { Text = "小票标题：", AutoSize = true, Location = new Point(24, 24) });
                tTitle = new BossTextBox { Name = "tTitle", AllowNull = false, MaxLength = 50, Location = new Point(100, 20), Size = new Size(220, 21) };
                chkPrintBillAfterPay = new CheckBox { Name = "chkPrintBillAfterPay", Text = "结账完成后打印小票", AutoSize = true, Location = new Point(100, 56) };
                panel2.Controls.Add(tTitle);
                panel2.Controls.Add(chkPrintBillAfterPay);
                Controls.Add(panel2);
                ClientSize = new Size(380, 150);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                StartPosition = FormStartPosition.CenterParent;
            }
            Controls.Add(panel1);
            Load += (s, e) => new ControlStyle(this).SetStyle();
        }

        protected override void InitUI()
        {
            PayMoneyPrintModel config = new PayMoneyPrintConfig(_configFile).GetPayMoneyPrintConfig();
            _title = config.Title;
            // An _ID above zero selects preview mode. tTitle and the check box exist only in
            // settings mode, and picPreview only in preview mode.
            if (_ID > 0)
            {
                SetWindowTitle("结账小票");
                ShowInfo();
            }
            else
            {
                SetWindowTitle("小票打印设置");
                tTitle.Text = config.Title;
                chkPrintBillAfterPay.Checked = config.PrintBillAfterPay;
            }
        }

        protected override void ShowInfo()
        {
            _payment = new V_PaySaleOrderBLL().GetModelByID(_ID);
            if (_payment == null)
            {
                NoDataAndClose();
                return;
            }
            SetWindowTitle("结账小票-" + _payment.FNo);
            // Deleted lines are filtered out by IsDel=0, and the rest print in ID order.
            _lines = DBHelper.Query("select PayTypeText, ActMoney from " + DBTables.PaySaleOrderDetail + " where FNo=@p0 and IsDel=0 order by ID", _payment.FNo);
            // 预览为小票在 80 毫米宽纸上的样子，与打印时画法相同
            var page = new Bitmap(300, 440);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // A margin of 12 leaves a 276 by 416 drawing area in the 300 by 440 bitmap: 300 -
                // 2*12 = 276 and 440 - 2*12 = 416.
                DrawReceipt(g, new Rectangle(12, 12, 276, 416));
            }
            picPreview.Image = page;
            // The bitmap stays in use by the PictureBox and is released only when the form is
            // disposed.
            Disposed += (s, e) => page.Dispose();
        }

        protected override string CheckInputData()
        {
            return tTitle.ValueIsEffect() ? "" : "请输入小票标题！";
        }

        /// <summary>
        /// 预览时打印到系统的打印机；设置时保存
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (_ID > 0)
            {
                // A preview whose payment failed to load has nothing to print.
                if (_payment == null)
                    return;
                // Printer errors raised as InvalidPrinterException are shown as a message; other
                // exceptions are not caught here.
                try
                {
                    printDocument.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    ShowErrorMsg(ex.Message);
                }
                return;
            }
            string error = CheckInputData();
            if (error != "")
            {
                ShowErrorMsg(error);
                return;
            }
            // The stored model is read again and only its title and after-pay flag are changed, so
            // its other properties keep their loaded values.
            var config = new PayMoneyPrintConfig(_configFile);
            PayMoneyPrintModel model = config.GetPayMoneyPrintConfig();
            model.Title = tTitle.Text.Trim();
            model.PrintBillAfterPay = chkPrintBillAfterPay.Checked;
            config.SavePayMoneyPrintConfig(model);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 小票：标题、单号、日期、会员、收款人，各付款方式的金额，账户扣款、付款合计、应收和积分
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws within the page margins and ends after this single page.
            DrawReceipt(e.Graphics, e.MarginBounds);
            e.HasMorePages = false;
        }

        private void DrawReceipt(Graphics graphics, Rectangle bounds)
        {
            using (var titleFont = new Font("宋体", 12F, FontStyle.Bold))
            using (var font = new Font("宋体", 9F))
            {
                // Each written line moves y down by the font height plus 4. The title adds its own
                // height plus 8 before the first line.
                float x = bounds.Left, y = bounds.Top, line = font.GetHeight(graphics) + 4;
                Action<string> write = text => { graphics.DrawString(text, font, Brushes.Black, x, y); y += line; };
                graphics.DrawString(_title, titleFont, Brushes.Black, x, y);
                y += titleFont.GetHeight(graphics) + 8;
                write("结账单号：" + _payment.FNo);
                write("销售单号：" + _payment.SaleOrderNo);
                write("结账日期：" + _payment.ActDate.ShortDate());
                write("会    员：" + _payment.MemberNo + " " + _payment.MemberName);
                write("收 款 人：" + _payment.ActPsnName);
                write("------------------------------");
                // Writes one line per pay type from _lines, followed by the account deduction.
                foreach (DataRow row in _lines.Rows)
                    write(row["PayTypeText"] + "：" + Convert.ToDecimal(row["ActMoney"]).ToString("0.00"));
                write("账户扣款：" + _payment.AccountMinus.ToString("0.00"));
                write("------------------------------");
                write("应    收：" + _payment.ColMoney.ToString("0.00"));
                write("实    收：" + _payment.PayMoneyAmount.ToString("0.00"));
                write("本次积分：" + _payment.ActPoints.ToString("0.00"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the PrintDocument registered in it.
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
