// Stand-in for DevExpress.XtraEditors (DevExpress WinForms, not to be had here): each editor is a
// real System.Windows.Forms control, so that a person can check, type, pick dates and press buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo, Ellipsis }

    public class EditorButtonImageOptions { }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// This stub keeps only caption, enabled and visible; the width, side, shortcut,
        /// appearances, tooltips and tag that DevExpress applies to the button are ignored.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor) : this(kind)
        {
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        /// <summary>
        /// The value, tag and name are dropped here, while a DevExpress RadioGroupItem keeps its
        /// value as the editor's EditValue when selected.
        /// </summary>
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name)
        {
            Description = description;
            Enabled = enabled;
        }

        public string Description { get; }
        public bool Enabled { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemProgressBar : RepositoryItem { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;
        internal RepositoryItemCheckEdit(CheckBox owner) { _owner = owner; }
        public string Caption { get => _owner.Text; set => _owner.Text = value; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox _box;
        internal RepositoryItemTextEdit(TextBox box) { _box = box; }
        public bool UseSystemPasswordChar { get => _box.UseSystemPasswordChar; set => _box.UseSystemPasswordChar = value; }
        public CharacterCasing CharacterCasing { get => _box.CharacterCasing; set => _box.CharacterCasing = value; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit(TextBox box, Action<EditorButton> added) : base(box)
        {
            Buttons = new ItemCollection<EditorButton>(added);
        }

        public ItemCollection<EditorButton> Buttons { get; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, EditorButton button) => ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        internal RepositoryItemDateEdit() : base(null, null) { }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit(null, null);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(Action<RadioGroupItem> added) { Items = new ItemCollection<RadioGroupItem>(added); }
        public ItemCollection<RadioGroupItem> Items { get; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object editor) => SelectedIndexChanged?.Invoke(editor, EventArgs.Empty);
    }
}

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        /// <summary>
        /// Font and BackColor set here never reach the label in this stub, whereas DevExpress
        /// applies its Appearance when drawing.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public SuperToolTip SuperTip { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class TextEdit : Control
    {
        internal readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            _properties = CreateProperties();
            Controls.Add(Box);
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit(Box);
        public RepositoryItemTextEdit Properties => _properties;
        public override string Text { get => Box.Text; set => Box.Text = value; }
        public bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit(Box, AddButton);
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        /// <summary>
        /// The WinForms button copies the editor button's state only once, so a Caption, Enabled or
        /// Visible changed later is not shown here, unlike DevExpress.
        /// </summary>
        private void AddButton(EditorButton editorButton)
        {
            var button = new Button
            {
                Text = editorButton.Kind == ButtonPredefines.Ellipsis ? "..." : editorButton.Caption,
                Dock = DockStyle.Right,
                Width = 24,
                Enabled = editorButton.Enabled,
                Visible = editorButton.Visible
            };
            button.Click += (sender, e) => Properties.RaiseButtonClick(this, editorButton);
            Controls.Add(button);
        }
    }

    public class DateEdit : Control
    {
        private readonly DateTimePicker _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short };

        public DateEdit() { Controls.Add(_picker); }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public object MenuManager { get; set; }

        /// <summary>The picked date; null (the designer's value) leaves the picker as it is.</summary>
        public object EditValue
        {
            get => _picker.Value.Date;
            // A DevExpress DateEdit instead accepts null and shows an empty editor.
            set { if (value != null) _picker.Value = (DateTime)value; }
        }

        public DateTime DateTime { get => _picker.Value.Date; set => _picker.Value = value; }
    }

    public class RadioGroup : Control
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();

        public RadioGroup() { Properties = new RepositoryItemRadioGroup(AddItem); }
        public RepositoryItemRadioGroup Properties { get; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public int SelectedIndex => _buttons.FindIndex(button => button.Checked);

        private void AddItem(RadioGroupItem item)
        {
            // The first item starts selected, as the designer's null values select it.
            var button = new RadioButton
            {
                Text = item.Description,
                Enabled = item.Enabled,
                AutoSize = true,
                Location = new Point(4, 4 + _buttons.Count * 24),
                Checked = _buttons.Count == 0
            };
            button.CheckedChanged += (sender, e) => { if (button.Checked) Properties.RaiseSelectedIndexChanged(this); };
            _buttons.Add(button);
            Controls.Add(button);
        }
    }
}
