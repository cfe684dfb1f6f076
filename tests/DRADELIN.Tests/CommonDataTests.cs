/*
 * Exercises the common-data editors against the CommonData table: Modify for named entries and
 * ModifyWithNo for entries that also carry a number. Each test opens a form with Open, fills its
 * boxes with Type and presses a toolbar button through Click, which returns any message box texts.
 * The rows are then read back with Col, IdOf and Offered. Names are checked per DataType, and a
 * delete only sets IsDel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRADELIN.CommonData;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.TextBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    public class CommonDataTests : AppTest
    {
        private static T Open<T>(T f) where T : Form
        {
            f.Show();
            return f;
        }

        private static List<string> Click(Form f, string button)
        {
            return Run(() => Get<ToolStripButton>(f, button).PerformClick());
        }

        private static void Type(Form f, string box, string text)
        {
            Get<BossTextBox>(f, box).Text = text;
        }

        private static object Col(string column, int id)
        {
            return Scalar("select " + column + " from CommonData where ID=@p0", id);
        }

        private static int IdOf(string name, CommonDataTypes type)
        {
            // Deleted rows are skipped, and DataType is matched against the enum's name, e.g.
            // CommonDataTypes.Unit as 'Unit'.
            return Convert.ToInt32(Scalar("select ID from CommonData where FName=@p0 and DataType=@p1 and IsDel=0", name, type.ToString()));
        }

        private static string[] Offered(CommonDataTypes type)
        {
            return new CommonDataBLL(type).GetDataWithOutLock().Rows.Cast<DataRow>().Select(r => r["FName"].ToString()).ToArray();
        }

        [Fact]
        public void AnEntryIsAddedRenamedAndDeleted()
        {
            var f = Open(new Modify(CommonDataTypes.Unit));
            Assert.Equal("新增计量单位", f.Text);
            Type(f, "tName", "盒");
            Type(f, "tRemark", "纸盒");
            Assert.Empty(Click(f, "butOk"));
            int id = IdOf("盒", CommonDataTypes.Unit);
            // The seed holds three units, so the new one gets FValue and RIndex 4 and is offered
            // last, after 个, 件 and 箱.
            Assert.Equal(4L, Col("FValue", id));
            Assert.Equal(4L, Col("RIndex", id));
            Assert.Equal(new[] { "个", "件", "箱", "盒" }, Offered(CommonDataTypes.Unit));
            // AddTime is kept as text so the edit below can be shown not to change it.
            string added = Col("AddTime", id).ToString();

            f = Open(new Modify(CommonDataTypes.Unit, id));
            Assert.Equal("计量单位信息", f.Text);
            Assert.Equal("盒", Get<BossTextBox>(f, "tName").Text);
            Assert.True(Get<ToolStripButton>(f, "butDel").Enabled);
            Type(f, "tName", "大盒");
            Assert.Empty(Click(f, "butOk"));
            // Renaming changes only FName; value, type, remark and creation time stay as first
            // saved.
            Assert.Equal(new object[] { "大盒", 4L, "Unit", "纸盒", added },
                new[] { Col("FName", id), Col("FValue", id), Col("DataType", id), Col("Remark", id), Col("AddTime", id) });

            f = Open(new Modify(CommonDataTypes.Unit, id));
            // Run's default answers the confirmation Yes; the row is then only flagged as deleted
            // and drops out of both the offered list and the name check.
            Assert.Equal(new[] { "你确定要删除吗?" }, Click(f, "butDel"));
            Assert.Equal(1L, Col("IsDel", id));
            Assert.DoesNotContain("大盒", Offered(CommonDataTypes.Unit));
            Assert.False(ExistCheck.IsExistTheName(DBTables.CommonData, "大盒", 0, "DataType='Unit'"));
        }

        [Fact]
        public void AnEmptyOrDuplicateNameWithinTheTypeIsRefused()
        {
            var f = Open(new Modify(CommonDataTypes.Unit));
            Assert.Equal(new[] { "名称有误！" }, Click(f, "butOk"));
            // Surrounding spaces do not get past the duplicate check: ' 个 ' is refused as a copy
            // of the seeded 个.
            Type(f, "tName", " 个 ");
            Assert.Equal(new[] { "存在相同名称!" }, Click(f, "butOk"));
            // 现金 exists only as a PayMonth entry, so it is accepted as a Unit; names need be
            // unique only within their type.
            Type(f, "tName", "现金");
            Assert.Empty(Click(f, "butOk"));
            Assert.True(IdOf("现金", CommonDataTypes.Unit) > 0);

            // Saving entry 1 unchanged gives no message, so an entry's own name does not count as
            // a duplicate, and no splash screen is left up.
            f = Open(new Modify(CommonDataTypes.Unit, 1));
            Assert.Empty(Click(f, "butOk"));
            Assert.False(SplashScreen.IsShowing);
        }

        [Fact]
        public void TheNumberedFormAlsoEditsTheNumber()
        {
            var f = Open(new ModifyWithNo(CommonDataTypes.GoodsQuality));
            Assert.Equal("新增商品品质", f.Text);
            Type(f, "tNo", "ZP");
            Type(f, "tName", "正常");
            Assert.Equal(new[] { "存在相同名称!" }, Click(f, "butOk"));
            Type(f, "tName", "残次");
            Assert.Empty(Click(f, "butOk"));
            int id = IdOf("残次", CommonDataTypes.GoodsQuality);
            // Two qualities are seeded, so the new one gets FValue 3, which the edit below keeps
            // while changing number and name.
            Assert.Equal(3L, Col("FValue", id));

            f = Open(new ModifyWithNo(CommonDataTypes.GoodsQuality, id));
            Assert.Equal("ZP", Get<BossTextBox>(f, "tNo").Text);
            Type(f, "tNo", "CC");
            Type(f, "tName", "残品");
            Assert.Empty(Click(f, "butOk"));
            Assert.Equal(new object[] { "CC", "残品", 3L }, new[] { Col("FNo", id), Col("FName", id), Col("FValue", id) });

            f = Open(new ModifyWithNo(CommonDataTypes.GoodsQuality, id));
            Assert.Equal(new[] { "你确定要删除吗?" }, Click(f, "butDel"));
            Assert.Equal(1L, Col("IsDel", id));
        }

        [Fact]
        public void SystemEntriesAndEntriesInUseCannotBeDeleted()
        {
            // The seeded 现金 entry is a system entry: its delete button is disabled and the system
            // label shown.
            Form f = Open(new Modify(CommonDataTypes.PayMonth, IdOf("现金", CommonDataTypes.PayMonth)));
            Assert.False(Get<ToolStripButton>(f, "butDel").Enabled);
            Assert.True(Get<Label>(f, "labIsSystem").Visible);

            Exec("create table T_Use (UnitID INTEGER)");
            Exec("insert into T_Use values (2)");
            // UsedIn is static and maps a type to table.column references. Pointing Unit at
            // T_Use.UnitID makes unit ID 2 count as in use, which disables delete without showing
            // the system label.
            CommonDataBLL.UsedIn[CommonDataTypes.Unit] = new List<string> { "T_Use.UnitID" };
            try
            {
                Assert.True(new CommonDataBLL(CommonDataTypes.Unit).IsBeUsed(2));
                Assert.False(new CommonDataBLL(CommonDataTypes.Unit).IsBeUsed(3));
                Assert.False(new CommonDataBLL(CommonDataTypes.GoodsQuality).IsBeUsed(2));
                f = Open(new ModifyWithNo(CommonDataTypes.Unit, 2));
                Assert.False(Get<ToolStripButton>(f, "butDel").Enabled);
                Assert.False(Get<Label>(f, "labIsSystem").Visible);
                f = Open(new ModifyWithNo(CommonDataTypes.Unit, 3));
                Assert.True(Get<ToolStripButton>(f, "butDel").Enabled);
            }
            finally
            {
                // Removed in finally so the mapping does not carry into later tests in the same
                // process.
                CommonDataBLL.UsedIn.Remove(CommonDataTypes.Unit);
            }
        }
    }
}
