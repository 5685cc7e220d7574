using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using NBear.Data;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Tests.Components;
using Rennoria.Tests.Support;
using Xunit;

namespace Rennoria.Tests.Client
{
    /// <summary>
    /// Import of a sheet through the mapping screen, export and copy of a list screen, and the
    /// recommendation window, as the seeded administrator.
    /// </summary>
    [Collection("WinForms")]
    public sealed class ImportExportTests : IDisposable
    {
        static readonly Guid Admin = new Guid("a0000000-0000-0000-0000-000000000001");
        readonly TestDatabase db = new TestDatabase();
        readonly string file;

        public ImportExportTests()
        {
            db.StartClient();
            ServiceFactory.Default.SetEmployeeID(Admin);
            // The file name comes from the database name, so Dispose can delete every file
            // starting with it.
            file = Path.Combine(Path.GetTempPath(), db.Name);
        }

        public void Dispose()
        {
            db.Dispose();
            // Removes every file the tests wrote, whatever its extension.
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), db.Name + "*")) File.Delete(f);
        }

        [Fact]
        public void ImportCsv_MapsColumnsToFields_AddsTheRowsAsTheAccountsCustomers_AndRejectsARowMissingARequiredValue()
        {
            // Name and Level start mapped by their names; 网址 is mapped by hand. Beta's Level is empty.
            File.WriteAllText(file + ".csv", "Name,网址,Level,备注\r\nAcme,acme.cn,2,x\r\n\"Beta, Ltd\",beta.cn,,y\r\n", Encoding.UTF8);
            string message = null;
            // The options screen's 文件导入 opens FileImportForm, which hands the picked file on.
            using (FileImportForm form = new FileImportForm())
            {
                form.Show();
                Dialogs.AnswerFileDialog(file + ".csv", () => ((Button)Dialogs.Find(form, "btnBrowse")).PerformClick());
                Dialogs.Answer<MessageDlg, bool>("btnOk", () => Dialogs.Answer<ImportMappingForm, bool>("btnOK", () => Dialogs.Answer<ImportFileForm, bool>("btnImport", () =>
                {
                    ((Button)Dialogs.Find(form, "btnImport")).PerformClick();
                    return true;
                }, import => Assert.Equal("客户信息", Dialogs.Find(import, "labelControl3").Text)), mapping =>
                {
                    DataGridView grid = Dialogs.Find(mapping, "gridControl1").Controls.OfType<DataGridView>().Single();
                    // 网址 and 备注 start unmapped (null).
                    Assert.Equal(new object[] { "Name", null, "Level", null }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    grid.Rows[1].Cells[1].Value = "Website";
                }), dlg => message = Dialogs.Find(dlg, "memoEdit1").Text);
            }

            // Acme is imported. Beta fails as data row 2 because its Level is empty.
            Assert.Equal("成功导入 1 条记录，以下记录导入失败：\r\n第 2 行", message);
            Customer acme = Assert.Single(ServiceFactory.Default.CreateGateway().FindArray<Customer>(NBear.Common.WhereClip.All, NBear.Common.OrderByClip.Default));
            // Memo stays null because 备注 is left unmapped. EmployeeID is the employee set in the
            // constructor.
            Assert.Equal(new object[] { "Acme", "acme.cn", 2, null, Admin }, new object[] { acme.Name, acme.Website, acme.Level, acme.Memo, acme.EmployeeID });
        }

        [Fact]
        public void ListScreenExportAndCopy_WriteTheShownRowsToTheChosenFile_AndPutTheFocusedRowOnTheClipboard()
        {
            var properties = ServiceFactory.Default.GetPropertyService();
            properties.Add(new Property { Name = "颜色" });
            properties.Add(new Property { Name = "Size" });
            MainForm2 main = MainForm2.GetInstance();
            try
            {
                main.Show();
                main.OpenModule("CategoryGridForm", 0, null);
                // The export items of the module toolbar's 导出 pop-up, and its 复制 button.
                Func<string, BarItem> item = name => (BarItem)typeof(MainForm2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);

                Dialogs.AnswerFileDialog(file + ".xls", () => item("barButtonItem22").PerformClick());
                // The xls export is read as UTF-16 lines: a header, then the names with Size
                // before 颜色.
                Assert.Equal(new[] { "属性名称", "Size", "颜色" }, File.ReadAllLines(file + ".xls", Encoding.Unicode));
                Dialogs.AnswerFileDialog(file + ".pdf", () => item("barButtonItem20").PerformClick());
                Assert.Contains("/F2 9 Tf <989C8272> Tj", File.ReadAllText(file + ".pdf"));
                item("barButtonItem19").PerformClick();
                // Copy puts the focused row, the first one, on the clipboard.
                Assert.Equal("Size", Clipboard.GetText());
            }
            finally
            {
                // Disposed in finally, so a failed assertion does not leave the main window open.
                main.Dispose();
            }
        }

        [Fact]
        public void Recommendation_CopiesTheLinkAndEachTextToTheClipboard()
        {
            using (RecommendationForm form = new RecommendationForm())
            {
                form.Show();
                foreach (var copy in new[] { new[] { "btnCopyLink", "textEdit1" }, new[] { "btnCopyText2", "memoEdit2" } })
                {
                    ((Button)Dialogs.Find(form, copy[0])).PerformClick();
                    // Each copy button copies the exact text of its paired box.
                    Assert.Equal(Dialogs.Find(form, copy[1]).Text, Clipboard.GetText());
                }
            }
        }
    }
}
