// Replacement of DevExpress WinForms (XtraEditors): the vendor's library is not served by any registry.
// Built on System.Windows.Forms: each editor hosts a plain WinForms input control and exposes the
// members the project uses (EditValue, Text, Properties, EditValueChanged).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class XtraScrollableControl : ScrollableControl { }

    public class BaseControl : Control
    {
        internal static readonly System.Windows.Forms.ToolTip Tips = new System.Windows.Forms.ToolTip();
        private string toolTip;

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                Tips.SetToolTip(this, value);
                foreach (Control c in Controls) Tips.SetToolTip(c, value);
            }
        }
    }

    /// <summary>An editor: a Control hosting one WinForms input control, with an EditValue.</summary>
    public class BaseEdit : BaseControl
    {
        internal Control inner;
        internal RepositoryItem props;

        public BaseEdit() { }

        internal BaseEdit(Control c, RepositoryItem p)
        {
            inner = c;
            props = p;
            p.owner = this;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            Size = new Size(100, Math.Max(c.Height, c.PreferredSize.Height));
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.TextChanged += (s, e) => OnTextChanged(e);
        }

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { if (inner != null) inner.Text = value; else base.Text = value; }
        }

        public object EditValue
        {
            get { return GetEditValue(); }
            set { SetEditValue(value); }
        }

        internal virtual object GetEditValue() { return Text; }
        internal virtual void SetEditValue(object value) { Text = Convert.ToString(value); }
        /// <summary>
        /// ReadOnly disables the inner control here, so it greys out and takes no focus; a
        /// read-only DevExpress editor stays enabled and keeps its look.
        /// </summary>
        internal virtual void ApplyReadOnly(bool value) { inner.Enabled = !value; }

        public ErrorIconAlignment ErrorIconAlignment { get; set; }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TextEdit : BaseEdit
    {
        private object typed;
        private bool hasTyped;

        public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit()) { }

        internal TextEdit(Control c, RepositoryItem p) : base(c, p)
        {
            if (c is TextBox || c is ComboBox) c.TextChanged += (s, e) => OnEditValueChanged();
        }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)props; } }

        internal TextBox Box { get { return inner as TextBox; } }

        // A value set in code (a number, a date) is given back as that object while the text still shows it.
        internal override object GetEditValue()
        {
            if (hasTyped && Convert.ToString(typed) == Text) return typed;
            return Text;
        }

        internal override void SetEditValue(object value)
        {
            typed = value;
            hasTyped = true;
            Text = Convert.ToString(value);
        }

        internal override void ApplyReadOnly(bool value)
        {
            if (Box != null) Box.ReadOnly = value; else base.ApplyReadOnly(value);
        }
    }

    /// <summary>A text box with a "..." button on its right that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : base(new TextBox(), new RepositoryItemButtonEdit())
        {
            Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };
            button.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
            Controls.Add(button);
        }

        internal ButtonEdit(Control c, RepositoryItem p) : base(c, p) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)props; } }

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Clicks the button, as the user would.</summary>
        public void PerformClick()
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit() { }
        internal PopupBaseEdit(Control c, RepositoryItem p) : base(c, p) { }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        internal ComboBoxEdit(RepositoryItemComboBox p) : base(new ComboBox(), p)
        {
            p.Items.combo = Combo;
            foreach (object o in p.Items) Combo.Items.Add(o);
            Combo.DropDownClosed += (s, e) => Closed?.Invoke(this, new ClosedEventArgs());
            Combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { Combo.SelectedIndex = value; }
        }

        public event EventHandler SelectedIndexChanged;

        internal ComboBox Combo { get { return (ComboBox)inner; } }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)props; } }

        internal override object GetEditValue()
        {
            return Combo.SelectedIndex >= 0 ? Combo.SelectedItem : base.GetEditValue();
        }

        internal override void SetEditValue(object value)
        {
            int i = value == null ? -1 : Combo.Items.IndexOf(value);
            if (i >= 0) Combo.SelectedIndex = i; else base.SetEditValue(value);
        }

        public event ClosedEventHandler Closed;
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { Combo.DropDownStyle = ComboBoxStyle.DropDownList; }
    }

    /// <summary>Picks one row of Properties.DataSource; EditValue is its ValueMember.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, new RepositoryItemLookUpEdit()) { }

        internal ComboBox Combo { get { return (ComboBox)inner; } }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)props; } }

        internal override object GetEditValue()
        {
            if (Combo.SelectedIndex < 0) return null;
            return string.IsNullOrEmpty(Combo.ValueMember) ? Combo.SelectedItem : Combo.SelectedValue;
        }

        internal override void SetEditValue(object value)
        {
            if (value == null) Combo.SelectedIndex = -1;
            else if (string.IsNullOrEmpty(Combo.ValueMember)) Combo.SelectedItem = value;
            else Combo.SelectedValue = value;
        }
    }

    /// <summary>A date; EditValue is null until a date is set or picked.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private bool hasValue;

        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " }, new RepositoryItemDateEdit())
        {
            // Mono's month calendar lays out no day rows at the default 8.25pt; at 8pt it does.
            Picker.CalendarFont = new Font(Picker.Font.FontFamily, 8f);
            Picker.ValueChanged += (s, e) => { Show(true); OnEditValueChanged(); };
        }

        internal DateTimePicker Picker { get { return (DateTimePicker)inner; } }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)props; } }

        private void Show(bool value)
        {
            hasValue = value;
            Picker.CustomFormat = value ? "yyyy-MM-dd" : " ";
        }

        public DateTime DateTime
        {
            get { return hasValue ? Picker.Value : DateTime.MinValue; }
            set { EditValue = value; }
        }

        internal override object GetEditValue() { return hasValue ? (object)Picker.Value : null; }

        internal override void SetEditValue(object value)
        {
            if (value == null || value is DBNull || (value is DateTime && (DateTime)value == DateTime.MinValue))
            {
                bool changed = hasValue;
                Show(false);
                if (changed) OnEditValueChanged();
                return;
            }
            DateTime d = Convert.ToDateTime(value);
            // Dates are pulled into DateTimePicker's range, 1753 to 9998, so an earlier or later
            // date comes back changed; DevExpress's DateEdit keeps such a date as set.
            if (d < Picker.MinDate) d = Picker.MinDate;
            if (d > Picker.MaxDate) d = Picker.MaxDate;
            if (Picker.Value != d) Picker.Value = d;
            else if (!hasValue) { Show(true); OnEditValueChanged(); }
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() { }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
            Size = new Size(200, 80);
            // Mono gives a new text box handle the height last set on the box itself, not the docked one: lay out again.
            Box.HandleCreated += (s, e) => BeginInvoke((Action)PerformLayout);
        }
    }

    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// Values are bounded to plus or minus one billion here, and NumericUpDown throws on a
        /// value outside that range; DevExpress's SpinEdit sets no bounds while Properties.MinValue
        /// and MaxValue are both zero.
        /// </summary>
        public SpinEdit() : base(new NumericUpDown { Minimum = -1000000000, Maximum = 1000000000 }, new RepositoryItemTextEdit())
        {
            Spin.ValueChanged += (s, e) => OnEditValueChanged();
        }

        internal NumericUpDown Spin { get { return (NumericUpDown)inner; } }

        public decimal Value
        {
            get { return Spin.Value; }
            set { SetEditValue(value); }
        }

        internal override object GetEditValue() { return Spin.Value; }
        // The box shows the value set, even when typed text left the held value unchanged.
        internal override void SetEditValue(object value)
        {
            decimal number = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
            Spin.Value = number;
            Spin.Text = number.ToString();
        }
        internal override void ApplyReadOnly(bool value) { Spin.ReadOnly = value; }
    }

    public class TimeEdit : TextEdit
    {
        public TimeEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true }, new RepositoryItemTextEdit())
        {
            Picker.ValueChanged += (s, e) => OnEditValueChanged();
        }

        internal DateTimePicker Picker { get { return (DateTimePicker)inner; } }

        public DateTime Time
        {
            get { return Picker.Value; }
            set { Picker.Value = value; }
        }

        internal override object GetEditValue() { return Picker.Value; }
        /// <summary>
        /// Null or DBNull leaves the shown time and EditValue unchanged, unlike DevExpress's
        /// TimeEdit, which then holds null.
        /// </summary>
        internal override void SetEditValue(object value) { if (value != null && !(value is DBNull)) Picker.Value = Convert.ToDateTime(value); }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit())
        {
            Box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, e); OnEditValueChanged(); };
        }

        internal CheckBox Box { get { return (CheckBox)inner; } }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)props; } }

        public bool Checked
        {
            get { return Box.Checked; }
            set { Box.Checked = value; }
        }

        public event EventHandler CheckedChanged;

        internal override object GetEditValue() { return Box.Checked; }
        internal override void SetEditValue(object value) { Box.Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup() : base(new FlowLayoutPanel(), new RepositoryItemRadioGroup())
        {
            Properties.Items.owner = this;
            Size = new Size(200, 30);
        }

        public RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)props; } }

        internal void Rebuild()
        {
            int selected = SelectedIndex;
            inner.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton rb = new RadioButton { Text = item.Description, AutoSize = true };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); OnEditValueChanged(); } };
                inner.Controls.Add(rb);
            }
            SelectedIndex = selected;
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < inner.Controls.Count; i++)
                    if (((RadioButton)inner.Controls[i]).Checked) return i;
                return -1;
            }
            set
            {
                for (int i = 0; i < inner.Controls.Count; i++)
                    ((RadioButton)inner.Controls[i]).Checked = i == value;
            }
        }

        public event EventHandler SelectedIndexChanged;

        internal override object GetEditValue()
        {
            int i = SelectedIndex;
            return i < 0 ? null : Properties.Items[i].Value;
        }

        internal override void SetEditValue(object value)
        {
            int index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, value)) index = i;
            SelectedIndex = index;
        }
    }

    /// <summary>EditValue is an Image, or image bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        private object value;

        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, new RepositoryItemPictureEdit()) { }

        public Image Image
        {
            get { return ((PictureBox)inner).Image; }
            set { EditValue = value; }
        }

        internal override object GetEditValue() { return value; }

        internal override void SetEditValue(object v)
        {
            value = v;
            byte[] bytes = v as byte[];
            ((PictureBox)inner).Image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : v as Image;
            OnEditValueChanged();
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : base(new ProgressBar(), new RepositoryItemProgressBar()) { }

        internal ProgressBar Bar { get { return (ProgressBar)inner; } }

        internal override object GetEditValue() { return Bar.Value; }
        internal override void SetEditValue(object value) { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Convert.ToInt32(value))); }
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl() { Bar.Style = ProgressBarStyle.Marquee; }

        public void Reset() { Bar.Value = Bar.Minimum; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class DropDownButton : SimpleButton { }

    public class PanelControl : Panel { }

    public class GroupControl : GroupBox { }

    public class PopupContainerControl : PanelControl { }

    public class SplitContainerControl : SplitContainer { }

    public class StyleController : Component { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, IsNotBlank }

    /// <summary>Checks the editors given a rule; an editor that breaks its rule shows the rule's error text.</summary>
    public class DXValidationProvider : Component
    {
        private readonly Dictionary<Control, ConditionValidationRule> rules = new Dictionary<Control, ConditionValidationRule>();
        private readonly ErrorProvider errors = new ErrorProvider();

        public void SetValidationRule(Control control, ConditionValidationRule rule)
        {
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }

        /// <summary>True when every editor keeps its rule.</summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, ConditionValidationRule> r in rules)
            {
                object value = r.Key is BaseEdit ? ((BaseEdit)r.Key).EditValue : r.Key.Text;
                bool ok = r.Value.ConditionOperator != ConditionOperator.IsNotBlank || !string.IsNullOrWhiteSpace(Convert.ToString(value));
                errors.SetError(r.Key, ok ? "" : r.Value.ErrorText);
                valid &= ok;
            }
            return valid;
        }
    }

    public class ConditionValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public string ErrorText { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; set on an editor's Properties they act on that editor.</summary>
    public class RepositoryItem : Component
    {
        internal BaseEdit owner;
        private bool readOnly;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; owner?.ApplyReadOnly(value); }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        private int maxLength;

        private TextBox Box { get { return owner?.inner as TextBox; } }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; if (Box != null) Box.PasswordChar = value; }
        }

        public int MaxLength
        {
            get { return maxLength; }
            // Zero means no limit in DevExpress; here it restores TextBox's default of 32767
            // characters instead.
            set { maxLength = value; if (Box != null) Box.MaxLength = value > 0 ? value : 32767; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        /// <summary>Other than Standard, the box takes no typed text: only the button changes it.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; if (owner?.inner is TextBox box) box.ReadOnly = value != TextEditStyles.Standard; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public ComboBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox { }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember, valueMember;

        private ComboBox Combo { get { return owner?.inner as ComboBox; } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; Bind(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; Bind(); }
        }

        private void Bind()
        {
            if (Combo == null) return;
            Combo.DataSource = null;
            Combo.DisplayMember = displayMember ?? "";
            Combo.ValueMember = valueMember ?? "";
            if (dataSource != null)
            {
                if (Combo.BindingContext == null) Combo.BindingContext = new BindingContext();
                Combo.DataSource = dataSource;
                Combo.SelectedIndex = -1;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemTextEdit { }

    public class RepositoryItemMemoExEdit : RepositoryItemTextEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get { return owner?.Text; }
            set { if (owner != null) owner.Text = value; }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RadioGroupItemCollection Items { get { return items; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemProgressBar : RepositoryItem { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>Combo box items, mirrored into the editor's drop-down list.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal ComboBox combo;

        public void AddRange(object[] items)
        {
            foreach (object o in items) List.Add(o);
        }

        protected override void OnInsertComplete(int index, object value) { combo?.Items.Insert(index, value); }
        protected override void OnRemoveComplete(int index, object value) { combo?.Items.RemoveAt(index); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { if (combo != null) combo.Items[index] = newValue; }
        protected override void OnClearComplete() { combo?.Items.Clear(); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        internal RadioGroup owner;

        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem o in items) List.Add(o);
        }

        protected override void OnInsertComplete(int index, object value) { owner?.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { owner?.Rebuild(); }
        protected override void OnClearComplete() { owner?.Rebuild(); }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs() { }

        public ExceptionEventArgs(string errorText, Exception exception)
        {
            ErrorText = errorText;
            Exception = exception;
        }

        public ExceptionMode ExceptionMode { get; set; }
        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
    }

    public class InvalidValueExceptionEventArgs : ExceptionEventArgs { }

    public class BaseContainerValidateEditorEventArgs : EventArgs { }

    public class ClosedEventArgs : EventArgs { }

    public class ButtonPressedEventArgs : EventArgs { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}

namespace DevExpress.XtraEditors.ViewInfo { internal class NamespacePlaceholder { } }
