using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rennoria.Tests.Components
{
    /// <summary>Window tests share the one UI thread model of WinForms: they run one at a time.</summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection { }

    internal static class Dialogs
    {
        /// <summary>Clicks the enabled navigation item with that caption, as a person does.</summary>
        internal static void Navigate(DevExpress.XtraNavBar.NavBarControl bar, string caption)
        {
            var link = bar.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item.Caption == caption);
            Assert.True(link.Item.Enabled);
            typeof(DevExpress.XtraNavBar.NavBarItem).GetMethod("RaiseLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link.Item, new object[] { new DevExpress.XtraNavBar.NavBarLinkEventArgs(link) });
        }

        internal static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs <paramref name="show"/> (which opens a modal TForm) while a timer waits for the form,
        /// lets <paramref name="check"/> look at it, then clicks its button <paramref name="button"/>.
        /// </summary>
        internal static T Answer<TForm, T>(string button, Func<T> show, Action<TForm> check = null) where TForm : Form
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    try { check?.Invoke(form); }
                    finally { ((Button)Find(form, button)).PerformClick(); }
                };
                timer.Start();
                return show();
            }
        }

        /// <summary>
        /// Runs <paramref name="show"/> while a timer answers the file dialog it opens (Mono's own dialog
        /// form) with <paramref name="path"/>, as typing the name and clicking Save or Open.
        /// </summary>
        internal static void AnswerFileDialog(string path, Action show)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                    if (form == null) return;
                    timer.Stop();
                    form.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    form.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                };
                timer.Start();
                show();
            }
        }
    }
}
