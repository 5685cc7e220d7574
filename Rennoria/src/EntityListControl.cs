using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Base of the list panels (contacts, reminders, password box): a caption over a grid, and an
/// editor form, named by GetEntityType, for a new or the focused entry.
/// </summary>
public class EntityListControl : XtraUserControl
{
    private readonly LabelControl captionLabel = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };
    protected GridControl gridControl;
    protected GridView gridView;

    public EntityListControl()
    {
        gridView = new GridView();
        gridControl = new GridControl { Dock = DockStyle.Fill, MainView = gridView };
        Controls.Add(gridControl);
        Controls.Add(captionLabel);
    }

    protected void SetCaption(string caption)
    {
        captionLabel.Text = caption;
    }

    /// <summary>
    /// The editor form type of an entry; null when the list has no editor.
    /// </summary>
    protected virtual Type GetEntityType()
    {
        return null;
    }

    protected virtual void OnRefresh()
    {
    }

    protected virtual void OnEditRequested(EntityEditForm2 form)
    {
    }

    /// <summary>
    /// Opens the editor on the focused entry (edit) or on none (new), and refreshes the list after.
    /// </summary>
    protected void ShowEditForm(bool edit)
    {
        Type type = GetEntityType();
        if (type == null || (edit && GetCurrentValue() == null))
        {
            return;
        }
        using (Form form = (Form)Activator.CreateInstance(type, true))
        {
            if (form is EntityEditForm2)
            {
                OnEditRequested((EntityEditForm2)form);
            }
            form.ShowDialog(FindForm());
        }
        OnRefresh();
    }

    protected void EditEntity(bool adding)
    {
        ShowEditForm(!adding);
    }

    protected object GetCurrentValue()
    {
        return gridView.GetFocusedRow();
    }
}
