// Stand-in for Infragistics.Win.UltraWinEditors (Infragistics NetAdvantage WinForms, which no
// registry serves), built on ComboBox and DateTimePicker: only the members this program calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A drop-down of value/text pairs.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection _items = new ValueListItemsCollection();

        public UltraComboEditor()
        {
            _items.Changed += delegate
            {
                base.Items.Clear();
                foreach (ValueListItem item in _items) base.Items.Add(item);
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ValueListItemsCollection Items { get { return _items; } }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public UIElementBorderStyle BorderStyle { get; set; }

        public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } }

        /// <summary>The DataValue of the selected item; setting it selects the item that holds it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get { return SelectedItem == null ? null : SelectedItem.DataValue; }
            set
            {
                for (int i = 0; i < _items.Count; i++)
                    if (Equals(_items[i].DataValue, value) || (value != null && _items[i].DataValue != null && _items[i].DataValue.ToString() == value.ToString()))
                    {
                        SelectedIndex = i;
                        return;
                    }
                SelectedIndex = -1;
            }
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A date editor.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private string _maskInput;
        private readonly Appearance _appearance = new Appearance();

        public Appearance Appearance { get { return _appearance; } }

        public new object Value
        {
            get { return base.Value; }
            // Null converts to DateTime.MinValue, which DateTimePicker rejects as below its
            // MinDate, so setting null throws in this stub. The Infragistics editor accepts null
            // and shows an empty value.
            set { base.Value = Convert.ToDateTime(value); }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        /// <summary>Infragistics' mask: mm is the month in a date mask.</summary>
        public string MaskInput
        {
            get { return _maskInput; }
            set
            {
                _maskInput = value;
                Format = DateTimePickerFormat.Custom;
                CustomFormat = value == null ? null : value.Replace("mm", "MM");
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
