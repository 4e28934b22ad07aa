// Stand-in for Infragistics.Win (Infragistics NetAdvantage WinForms, which no registry serves):
// only the members this program calls. Appearance and style members only hold their values.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum GradientStyle { Default, None, Horizontal, Vertical, Elliptical }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum TextTrimming { Default, None, EllipsisCharacter }

    /// <summary>Holds the look of an element.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string TextHAlignAsString { get; set; }
    }

    /// <summary>A stored value with the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        private string _displayText;
        internal ValueListItemsCollection Owner;

        public object DataValue { get; set; }
        /// <summary>A new text redraws the owners of the collection that holds the item.</summary>
        public string DisplayText
        {
            get { return _displayText; }
            set { _displayText = value; if (Owner != null) Owner.OnChanged(); }
        }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? "" : DataValue.ToString());
        }
    }

    /// <summary>The items of a value list or a combo editor; Changed tells the owner to redraw.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        public event EventHandler Changed;

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, ValueListItem item) { item.Owner = this; base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, ValueListItem item) { item.Owner = this; base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Maps stored values to display texts (a grid column shows the texts).</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection _items = new ValueListItemsCollection();
        public ValueListItemsCollection ValueListItems { get { return _items; } }

        public string GetText(object dataValue)
        {
            ValueListItem item = FindByDataValue(dataValue);
            return item == null ? null : item.DisplayText;
        }

        /// <summary>The first item with that value (compared as text too), or null.</summary>
        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in _items)
                if (Equals(item.DataValue, dataValue) || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
                    return item;
            return null;
        }
    }
}
