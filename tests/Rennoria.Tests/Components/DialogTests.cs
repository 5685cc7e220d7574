using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Components;
using Xunit;

namespace Rennoria.Tests.Components
{
    [Collection("WinForms")]
    public class DialogTests
    {
        [Fact]
        public void MessageDlg_ReturnsTheButtonClicked_AndShowsTheButtonsOfItsType()
        {
            // For a question, btnNo gives No and btnOk gives Yes.
            Assert.Equal(DialogResult.No, Dialogs.Answer<MessageDlg, DialogResult>("btnNo", () => MessageDlg.ShowMsg(MsgType.Question, "删除这条记录？"),
                f => Assert.Equal("删除这条记录？", Dialogs.Find(f, "memoEdit1").Text)));
            Assert.Equal(DialogResult.Yes, Dialogs.Answer<MessageDlg, DialogResult>("btnOk", () => MessageDlg.ShowMsg(MsgType.Question, "继续？")));
            // An info message shows only btnOk, which gives OK. A bare \n is shown as \r\n.
            Assert.Equal(DialogResult.OK, Dialogs.Answer<MessageDlg, DialogResult>("btnOk", () => MessageDlg.ShowMsg(MsgType.Info, "第一行\n第二行"), f =>
            {
                Assert.False(Dialogs.Find(f, "btnNo").Visible);
                Assert.False(Dialogs.Find(f, "btnCancel").Visible);
                Assert.Equal("第一行\r\n第二行", Dialogs.Find(f, "memoEdit1").Text);
            }));
        }

        [Fact]
        public void PromptBox_ShowsItsTextUntilHidden()
        {
            // The prompt box is opened statically, and only one instance exists in OpenForms.
            frmPromptBox.ShowPromptBox("正在保存...");
            frmPromptBox box = Application.OpenForms.OfType<frmPromptBox>().Single();
            Assert.True(box.Visible);
            Assert.Equal("正在保存...", Dialogs.Find(box, "lblPrompt").Text);
            frmPromptBox.HidePromptBox();
            // Hiding keeps the same instance, now invisible.
            Assert.False(box.Visible);
        }

        [Fact]
        public void CloseDlg_KeepsTheChoiceOnOk_AndNotOnCancel()
        {
            // Choice index 1 is stored as Exit. The choice and the not-ask flag are kept in static
            // fields.
            Assert.Equal(DialogResult.OK, Dialogs.Answer<CloseDlg, DialogResult>("btnOk", () => CloseDlg.ShowDlg(SysAppName.Rennoria), f =>
            {
                ((RadioGroup)Dialogs.Find(f, "rdgCloseDo")).SelectedIndex = 1;
                ((CheckEdit)Dialogs.Find(f, "chkNotAsk")).Checked = true;
            }));
            Assert.Equal("Exit", CloseDlg._closeDoValue);
            Assert.True(CloseDlg._notAsk);

            Dialogs.Answer<CloseDlg, DialogResult>("btnCancel", () => CloseDlg.ShowDlg(SysAppName.Rennoria), f =>
            {
                // The dialog reopens with the last stored choice.
                Assert.Equal(1, ((RadioGroup)Dialogs.Find(f, "rdgCloseDo")).SelectedIndex);
                ((RadioGroup)Dialogs.Find(f, "rdgCloseDo")).SelectedIndex = 0;
            });
            // Cancel discards the change to index 0, so the stored choice stays Exit.
            Assert.Equal("Exit", CloseDlg._closeDoValue);
        }

        [Fact]
        public void ExceptionDlg_ShowsTheMessageAndTheDetails()
        {
            Dialogs.Answer<ExceptionDlg, bool>("btnClose", () => { ExceptionDlg.ShowExceptionMsg(new InvalidOperationException("连接断开"), "保存失败"); return true; }, f =>
            {
                // The caption comes first, then the exception message on a new line. The details
                // name the exception type and stay hidden until btnDetail is pressed.
                Assert.Equal("保存失败" + Environment.NewLine + "连接断开", Dialogs.Find(f, "memoErrorMsg").Text);
                Assert.Contains("System.InvalidOperationException", Dialogs.Find(f, "memoDetail").Text);
                Assert.False(Dialogs.Find(f, "grpDetail").Visible);
                ((Button)Dialogs.Find(f, "btnDetail")).PerformClick();
                Assert.True(Dialogs.Find(f, "grpDetail").Visible);
            });
        }
    }
}
