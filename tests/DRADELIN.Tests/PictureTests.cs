/*
 * Exercises the goods and supplier editors and the two picture windows: Picture.Modify for goods
 * pictures and Picture.ViewPicture for member photos. The constructor writes a 20 by 10 PNG into
 * the test folder. ChooseFile types its path into the file dialog that Run hands to the callback,
 * so an uploaded copy in GoodsPicture or PsnPicture can be recognised by a width of 20. Nested Run
 * calls answer first the picture window opened from an editor, then the file dialog opened from
 * that window, each with its own DialogResult. Saved rows are read back with Scalar to check
 * names, groups, delete flags and the unchanged creator.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>
    /// Goods and supplier windows and the two picture windows, with picture folders under the test's own folder
    /// (named with backslashes, as Login names them).
    /// </summary>
    public class PictureTests : AppTest
    {
        /// <summary>
        /// Full path of the source file for uploads. Its name carries an extra dot, so the tests
        /// can check that the stored copy gets a new name that still ends in .png.
        /// </summary>
        private readonly string _upload;

        public PictureTests()
        {
            _upload = Path.Combine(Dir, "my.photo.png");
            // Width 20 is what the upload tests later read back from the displayed image.
            using (var bmp = new Bitmap(20, 10))
                bmp.Save(_upload, ImageFormat.Png);
        }

        /// <summary>
        /// Answers the program's own open-file dialog with the test picture.
        /// </summary>
        private void ChooseFile(Form dlg)
        {
            // Forms derived from BaseForm are skipped; only a dialog of another kind gets the file
            // name.
            if (dlg is VELRODEX.Core.ControlLib.FormEx.BaseForm)
                return;
            // The file name box is the one ComboBox of exactly that type with an editable
            // drop-down. Single fails the test if there are none or several. The accept button
            // then confirms the choice.
            dlg.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = _upload;
            ((Button)dlg.AcceptButton).PerformClick();
        }

        private static void Click(Form f, string button)
        {
            Get<ToolStripButton>(f, button).PerformClick();
        }

        private static object Goods(string column)
        {
            // Reads one column of goods 1, the row these tests edit.
            return Scalar("select " + column + " from Goods where ID=1");
        }

        private static string FileOf(string location)
        {
            return Path.GetFileName(location);
        }

        [Fact]
        public void GoodsWindowShowsTheGoodsAndSavesAnEditedFieldAndAChosenLookup()
        {
            var f = new Goods.Modify(1);
            f.Show();
            Assert.Equal("T恤", Get<BossTextBox>(f, "tName").Text);
            var color = Get<BossComboBox>(f, "cbColor");
            Assert.Equal("红色", color.Text);

            Get<BossTextBox>(f, "tName").Text = "长袖T恤";
            color.SelectedItem = color.Items.Cast<ComboBoxItem>().Single(i => i.Name == "黑色");
            // An empty list from Run means saving raised no message.
            Assert.Empty(Run(() => Click(f, "butOk")));

            Assert.Equal("长袖T恤", Goods("FName"));
            // Picking the lookup item stores both its value and its name. Untouched fields such as
            // OriginText keep their seeded values.
            Assert.Equal(2L, Goods("ColorID"));
            Assert.Equal("黑色", Goods("ColorName"));
            Assert.Equal("广州", Goods("OriginText"));
            Assert.Equal("admin", Goods("AddUserName"));
            // After saving, the editor is either closed or hidden.
            Assert.True(f.IsDisposed || !f.Visible);
        }

        [Fact]
        public void GoodsWindowRefusesAnEmptyNameAndReportsAMissingGoods()
        {
            var f = new Goods.Modify(1);
            f.Show();
            // A single space counts as an empty name, and the stored name must stay unchanged.
            Get<BossTextBox>(f, "tName").Text = " ";
            Assert.Equal(new[] { "名称有误！" }, Run(() => Click(f, "butOk")));
            Assert.Equal("T恤", Goods("FName"));

            // For a missing ID, the message is raised by the constructor itself, before Show.
            Assert.Equal(new[] { "数据不存在或已被删除！" }, Run(() => new Goods.Modify(99)));
        }

        [Fact]
        public void GoodsPictureIsUploadedShownAgainAndDeletedBackToTheDefault()
        {
            var goods = new Goods.Modify(1);
            goods.Show();
            string shown = null;
            bool centred = false;
            int width = 0;

            // upload, centred
            Run(() => Click(goods, "butPicture"), DialogResult.Yes, d =>
            {
                // Before any upload, the window shows the default goods picture.
                shown = Get<PictureBox>(d, "picBox").ImageLocation;
                Get<RadioButton>(d, "rabSizeModeCenterImage").Checked = true;
                // The upload button opens the file dialog, which ChooseFile answers with OK, while
                // the outer Run keeps handling the picture window.
                Run(() => Get<Button>(d, "butUpPicture").PerformClick(), DialogResult.OK, ChooseFile);
                Click(d, "butOk");
            });
            Assert.Equal("DefalutGoods.jpg", FileOf(shown));
            int id = Convert.ToInt32(Goods("PictureID"));
            Assert.True(id > 0);
            // The stored path is a bare file name with a new name but the same extension. The file
            // itself must sit under GoodsPicture.
            string name = (string)Scalar("select PicturePath from Picture where ID=@p0", id);
            Assert.Equal(name, Path.GetFileName(name));
            Assert.EndsWith(".png", name);
            Assert.NotEqual("my.photo.png", name);
            Assert.True(File.Exists(Path.Combine(Dir, "GoodsPicture", name)));
            Assert.Equal("进销存", Scalar("select PictureGroup from Picture where ID=@p0", id));

            // reopen: the copy is shown centred; delete it
            var msgs = new System.Collections.Generic.List<string>();
            Run(() => Click(goods, "butPicture"), DialogResult.Yes, d =>
            {
                shown = Get<PictureBox>(d, "picBox").ImageLocation;
                // A width of 20 shows that the uploaded copy was loaded, not the default picture.
                width = Get<PictureBox>(d, "picBox").Image.Width;
                centred = Get<RadioButton>(d, "rabSizeModeCenterImage").Checked;
                // Deleting raises one confirmation question. For goods the delete is soft: the
                // Picture row gets IsDel 1 and the goods' PictureID drops to 0.
                msgs = Run(() => Click(d, "butDel"));
            });
            Assert.Equal(Path.Combine(Dir, "GoodsPicture", name), shown);
            Assert.Equal(20, width);
            Assert.True(centred);
            Assert.Equal(new[] { "你确定要删除吗?" }, msgs);
            Assert.Equal(1L, Scalar("select IsDel from Picture where ID=@p0", id));
            Assert.Equal(0L, Goods("PictureID"));

            // the default picture comes back
            Run(() => Click(goods, "butPicture"), DialogResult.Yes, d =>
            {
                shown = Get<PictureBox>(d, "picBox").ImageLocation;
                d.Close();
            });
            Assert.Equal("DefalutGoods.jpg", FileOf(shown));
        }

        [Fact]
        public void PictureWithoutUploadKeepsTheDefaultNameAndItsSizeModeAndCreatorOnUpdate()
        {
            int saved = 0;
            // ID 0 opens a new picture. GetPictureModel receives the saved model, so saved ends up
            // with the new row's ID.
            var p = new Picture.Modify(0, PictureGroups.进销存);
            p.GetPictureModel = m => saved = m.ID;
            p.Show();
            Get<RadioButton>(p, "rabSizeModeZoom").Checked = true;
            Run(() => Click(p, "butOk"));
            Assert.True(saved > 0);
            Assert.Equal("DefalutGoods.jpg", Scalar("select PicturePath from Picture where ID=@p0", saved));
            // With no upload, nothing is copied, so GoodsPicture holds a single file.
            Assert.Single(Directory.GetFiles(Path.Combine(Dir, "GoodsPicture")));
            // Changes the creator and time by hand, so the update below can be checked for leaving
            // them alone.
            Exec("update Picture set AddUserName='someone', AddTime='2020-01-02 03:04:05' where ID=@p0", saved);

            p = new Picture.Modify(saved, PictureGroups.进销存);
            p.Show();
            Assert.True(Get<RadioButton>(p, "rabSizeModeZoom").Checked);
            Assert.Equal("someone", Get<Label>(p, "labAddPsn").Text);
            Get<RadioButton>(p, "rabSizeModeCenterImage").Checked = true;
            // Checking the radio button changes the picture box's SizeMode at once, before
            // anything is saved.
            Assert.Equal(PictureBoxSizeMode.CenterImage, Get<PictureBox>(p, "picBox").SizeMode);
            Run(() => Click(p, "butOk"));

            Assert.Equal("CenterImage", Scalar("select SizeMode from Picture where ID=@p0", saved));
            Assert.Equal("someone", Scalar("select AddUserName from Picture where ID=@p0", saved));
            Assert.Equal("2020-01-02 03:04:05", Scalar("select AddTime from Picture where ID=@p0", saved));
            // The update rewrote the same row instead of adding another one.
            Assert.Equal(1L, Scalar("select count(*) from Picture"));
        }

        [Fact]
        public void MemberPhotoIsUploadedShownAgainAndDeleteKeepsTheRecordWithTheDefault()
        {
            // ID 0 with the Unit group means a new photo: the default person picture is shown, and
            // an upload is stored under PsnPicture.
            var v = new Picture.ViewPicture(0, PictureGroups.Unit);
            v.Show();
            Assert.Equal("DefalutPsn.png", FileOf(Get<BossPictureBox>(v, "picBox").ImageLocation));
            Run(() => Get<Button>(v, "butUpPicture").PerformClick(), DialogResult.OK, ChooseFile);
            Run(() => Click(v, "butOk"));
            // After saving, the window's ID holds the new picture's ID.
            int id = v.ID;
            Assert.True(id > 0);
            string name = (string)Scalar("select PicturePath from Picture where ID=@p0", id);
            Assert.Equal(name, Path.GetFileName(name));
            Assert.True(File.Exists(Path.Combine(Dir, "PsnPicture", name)));

            v = new Picture.ViewPicture(id, PictureGroups.Unit);
            v.Show();
            Assert.Equal(Path.Combine(Dir, "PsnPicture", name), Get<BossPictureBox>(v, "picBox").ImageLocation);
            // The loaded image is found on the PictureBox that BossPictureBox holds as its first
            // child control.
            Assert.Equal(20, ((PictureBox)Get<BossPictureBox>(v, "picBox").Controls[0]).Image.Width);
            Assert.Equal(Scalar("select AddTime from Picture where ID=@p0", id), Get<Label>(v, "labAddDate").Text);
            Assert.Equal("admin", Get<Label>(v, "labAddPsn").Text);

            // Unlike the goods case, this delete keeps the row live: IsDel stays 0, the ID is
            // kept, and PicturePath falls back to the default name.
            Assert.Equal(new[] { "你确定要删除吗?", "删除成功！" }, Run(() => Click(v, "butDel")));
            Assert.Equal(id, v.ID);
            Assert.Equal("DefalutPsn.png", Scalar("select PicturePath from Picture where ID=@p0", id));
            Assert.Equal(0L, Scalar("select IsDel from Picture where ID=@p0", id));

            v = new Picture.ViewPicture(id, PictureGroups.Unit);
            // The constructor alone, without Show, already sets the picture location.
            Assert.Equal("DefalutPsn.png", FileOf(Get<BossPictureBox>(v, "picBox").ImageLocation));
        }

        [Fact]
        public void SupplierWindowSavesItsFieldsAndShowsButKeepsItsTotals()
        {
            // The totals are set in the database first. The window shows them with two decimals,
            // and saving must not overwrite them.
            Exec("update Providers set PurchaseMoneyAmount=1234.5, PurchaseReturnMoneyAmount=20 where ID=1");
            var f = new Providers.Modify(1);
            f.Show();
            Assert.Equal("广州服装厂", Get<BossTextBox>(f, "tName").Text);
            Assert.Equal("1234.50", Get<Label>(f, "labPurchaseMoneyAmount").Text);
            Assert.Equal("20.00", Get<Label>(f, "labPurchaseReturnMoneyAmount").Text);

            Get<BossTextBox>(f, "tTel").Text = "020-87654321";
            Get<BossTextBox>(f, "tRemark").Text = "月结";
            Assert.Empty(Run(() => Click(f, "butOk")));

            Assert.Equal("020-87654321", Scalar("select Tel from Providers where ID=1"));
            Assert.Equal("月结", Scalar("select Remark from Providers where ID=1"));
            // The total survives the save unchanged.
            Assert.Equal(1234.5, Convert.ToDouble(Scalar("select PurchaseMoneyAmount from Providers where ID=1")));
        }
    }
}
