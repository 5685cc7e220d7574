using System.Linq;
using System.Windows.Forms;
using Rennoria.Components;
using Xunit;

namespace Rennoria.Tests.Components
{
    [Collection("WinForms")]
    public class EditorTests
    {
        [Fact]
        public void RichEdit_LoadsItsEditor_AndGivesBackWhatIsTyped()
        {
            // With AutoCreateEditor off, the editor is only created by the EditorLoaded handler
            // below.
            RichEditControl edit = new RichEditControl { AutoCreateEditor = false, HTML = "<p>旧</p>" };
            int loaded = 0;
            edit.EditorLoaded += (s, e) => { loaded++; edit.CreateEditor(); };
            using (Form form = new Form())
            {
                form.Controls.Add(edit);
                form.Show();
                Application.DoEvents();
                // Showing the form and pumping messages raises EditorLoaded exactly once.
                Assert.Equal(1, loaded);
                // Under Mono the WebBrowser has no engine: the editor is a plain text box.
                TextBox box = edit.Controls.OfType<TextBox>().Single(t => t.Visible);
                Assert.Equal("<p>旧</p>", box.Text);
                box.Text = "新内容";
                // HTML and Text both return the typed text unchanged, without added markup.
                Assert.Equal("新内容", edit.HTML);
                Assert.Equal("新内容", edit.Text);
            }
        }

        [Fact]
        public void VCard_GivesNameAddressesPhonesAndEmails()
        {
            vCardReader card = new vCardReader();
            // The line starting with a space continues the line before it, giving 021-12345678.
            // Escaped \, and \n become a comma and a line break.
            card.Parse("BEGIN:VCARD\r\nVERSION:3.0\r\nN:张;三;;先生;\r\nFN:张三\r\nORG:星桥科技\r\nTITLE:经理\r\nBDAY:1980-05-17\r\n"
                + "ADR;TYPE=WORK:;;中山路 1 号\\, 3 楼;上海;上海;200000;中国\r\nTEL;TYPE=CELL:13800000000\r\nTEL;TYPE=WORK,VOICE:021-1234\r\n 5678\r\n"
                + "EMAIL;TYPE=INTERNET:zhang@example.com\r\nNOTE:第一行\\n第二行\r\nEND:VCARD\r\n");

            Assert.Equal(new[] { "张", "三", "先生", "张三", "星桥科技", "经理" }, new[] { card.Surname, card.GivenName, card.Prefix, card.FormattedName, card.Org, card.Title });
            Assert.Equal(new System.DateTime(1980, 5, 17), card.Birthday);
            Assert.Equal("第一行\n第二行", card.Note);
            vCardReader.Address address = card.Addresses.Single();
            // N's fields are surname, given name, extra names, prefix. ADR's region, here 上海, is
            // not asserted.
            Assert.Equal(new[] { "WORK", "中山路 1 号, 3 楼", "上海", "200000", "中国" }, new[] { address.Types, address.Street, address.Locality, address.PostalCode, address.Country });
            // Phones keep their TYPE list as written, so WORK,VOICE stays one value.
            Assert.Equal(new[] { "CELL:13800000000", "WORK,VOICE:021-12345678" }, card.Phones.Select(p => p.Types + ":" + p.Number));
            Assert.Equal("zhang@example.com", card.Emails.Single().Value);
        }
    }
}
