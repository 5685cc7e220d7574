using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Rennoria.Components;
using Xunit;

namespace Rennoria.Tests.Components
{
    [Collection("WinForms")]
    public class RennoriaGridViewTests
    {
        public class Line
        {
            public string Name { get; set; }
            public int Quantity { get; set; }
        }

        private static void PressEnter(GridControl grid)
        {
            // The key as the grid's own window would get it from the keyboard.
            Control inner = grid.Controls[0];
            // OnKeyDown is protected on Control, so reflection is the only way to call it from
            // here. Calling it on the inner control goes through the view's key handling without
            // needing real keyboard focus.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inner, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void EnterInTheLastRow_AddsARow()
        {
            BindingList<Line> lines = new BindingList<Line> { new Line { Name = "A", Quantity = 1 }, new Line { Name = "B", Quantity = 2 } };
            RennoriaGridView view = new RennoriaGridView { AddNewRowOnEnterDown = true };
            GridColumn name = new GridColumn { FieldName = "Name", Visible = true };
            view.Columns.AddRange(new[] { name, new GridColumn { FieldName = "Quantity", Visible = true } });
            GridControl grid = new GridControl { MainView = view, DataSource = lines };
            using (Form form = new Form())
            {
                form.Controls.Add(grid);
                // The grid goes on a shown form so it has its window and child controls before
                // keys are sent to it.
                form.Show();

                view.FocusedRowHandle = 0;
                // Enter on a row that is not the last one must leave the row count alone.
                PressEnter(grid);
                Assert.Equal(2, lines.Count);

                view.FocusedRowHandle = 1;
                PressEnter(grid);
                Assert.Equal(3, lines.Count);
                // The new row gets focus at handle 2, and the first visible column, name, becomes
                // the focused column.
                Assert.Equal(2, view.FocusedRowHandle);
                Assert.Same(name, view.FocusedColumn);

                view.AddNewRowOnEnterDown = false;
                // With the option off, Enter on the last row adds nothing.
                PressEnter(grid);
                Assert.Equal(3, lines.Count);

                // Leaving a row: the early handlers run before the BeforeLeaveRow ones.
                System.Collections.Generic.List<string> calls = new System.Collections.Generic.List<string>();
                // The handlers are subscribed in the reverse of the expected call order. The
                // assertion therefore shows that the order comes from the event, not from
                // subscription.
                view.BeforeLeaveRow += (s, e) => calls.Add("before");
                view.EarlyBeforeLeaveRow += (s, e) => calls.Add("early");
                view.FocusedRowHandle = 0;
                Assert.Equal(new[] { "early", "before" }, calls);
            }
        }
    }
}
