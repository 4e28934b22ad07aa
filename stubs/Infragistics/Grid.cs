// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics NetAdvantage WinForms, which no
// registry serves), built on DataGridView: only the members this program calls. Rows and cells
// read and write the bound DataRowView; a column's ValueList shows display texts; the filter row
// and the group-by box are strips above the grid. Appearance, scroll region, border and style
// members only hold their values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum SelectType { Default, None, Single, Extended }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum ColumnStyle { Default, Edit, DropDown, DropDownList, DropDownValidate, CheckBox }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; private set; }
    }

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }

    /// <summary>A grid over a DataGridView bound to DataSource/DataMember.</summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        private readonly UltraGridLayout _layout;
        private bool _initializing;
        private int _activeIndex = -1;
        private Panel _filterRow;
        private Label _groupBox;
        private readonly List<string> _groupKeys = new List<string>();

        public UltraGrid()
        {
            _layout = new UltraGridLayout(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraGridLayout DisplayLayout { get { return _layout; } }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event EventHandler AfterRowActivate;
        public event ClickCellEventHandler ClickCell;

        /// <summary>The bound rows.</summary>
        public new RowsCollection Rows { get { return new RowsCollection(this); } }

        /// <summary>
        /// Each read wraps the current row in a new UltraGridRow, and Rows builds a new collection
        /// each time, so two reads of the same row give different objects. Infragistics keeps one
        /// row object per row, so reference comparisons that work there fail in this stub.
        /// </summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                DataGridViewRow r = CurrentRow;
                return r == null || !(r.DataBoundItem is DataRowView) ? null : new UltraGridRow(this, (DataRowView)r.DataBoundItem);
            }
        }

        public UltraGridCell ActiveCell
        {
            get
            {
                if (CurrentCell == null || ActiveRow == null) return null;
                return ActiveRow.Cells[KeyOf(base.Columns[CurrentCell.ColumnIndex])];
            }
        }

        /// <summary>Ends the edit of the current cell and row, so the data source holds it.</summary>
        public void UpdateData()
        {
            EndEdit();
            CurrencyManager cm = Manager;
            if (cm != null) cm.EndCurrentEdit();
        }

        public void BeginInit() { _initializing = true; }
        /// <summary>
        /// Here EndInit raises InitializeLayout even with no data source, and setting DataSource
        /// after EndInit raises it again. Infragistics raises it when the grid binds to data.
        /// </summary>
        public void EndInit()
        {
            _initializing = false;
            OnInitializeLayout();
        }

        internal CurrencyManager Manager
        {
            get
            {
                if (DataSource == null || BindingContext == null) return null;
                return BindingContext[DataSource, DataMember ?? ""] as CurrencyManager;
            }
        }

        internal DataView View { get { CurrencyManager cm = Manager; return cm == null ? null : cm.List as DataView; } }

        internal static string KeyOf(DataGridViewColumn c)
        {
            return string.IsNullOrEmpty(c.DataPropertyName) ? c.Name : c.DataPropertyName;
        }

        internal DataGridViewColumn GridColumn(string key)
        {
            foreach (DataGridViewColumn c in base.Columns)
                if (KeyOf(c) == key) return c;
            return null;
        }

        /// <summary>Makes the grid row that shows this data row the current one.</summary>
        internal void Activate(DataRow row)
        {
            foreach (DataGridViewRow r in base.Rows)
            {
                DataRowView drv = r.DataBoundItem as DataRowView;
                if (drv == null || drv.Row != row) continue;
                foreach (DataGridViewCell c in r.Cells)
                    if (c.Visible) { CurrentCell = c; return; }
            }
        }

        private void OnInitializeLayout()
        {
            if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(_layout));
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (!_initializing && DataSource != null) OnInitializeLayout();
        }

        /// <summary>Each generated column takes the caption, visibility of its band column.</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            DataView v = View;
            string key = KeyOf(e.Column);
            if (v != null && v.Table.Columns.Contains(key)) e.Column.HeaderText = v.Table.Columns[key].Caption;
            _layout.Bands[0].Columns[key].Apply(e.Column);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            ValueList vl = _layout.Bands[0].Columns[KeyOf(base.Columns[e.ColumnIndex])].ValueList;
            string text = vl == null ? null : vl.GetText(e.Value);
            if (text == null) return;
            e.Value = text;
            e.FormattingApplied = true;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int index = CurrentCell == null ? -1 : CurrentCell.RowIndex;
            if (index == _activeIndex) return;
            _activeIndex = index;
            if (index >= 0 && AfterRowActivate != null) AfterRowActivate(this, EventArgs.Empty);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && ClickCell != null && ActiveCell != null)
                ClickCell(this, new ClickCellEventArgs(ActiveCell));
        }

        /// <summary>With the group-by box shown, a header click groups by that column (rows sorted by the group columns).</summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            // In Infragistics a header click sorts, and grouping comes from dragging a header into
            // the group-by box. In this stub a click while the box shows adds the column to the
            // view's sort, and no group rows are drawn.
            if (_groupBox == null || !_groupBox.Visible || View == null) return;
            string key = KeyOf(base.Columns[e.ColumnIndex]);
            if (!_groupKeys.Contains(key)) _groupKeys.Add(key);
            ShowGroups();
        }

        internal void ClearGroups()
        {
            _groupKeys.Clear();
            if (View != null) View.Sort = "";
            ShowGroups();
        }

        private void ShowGroups()
        {
            if (View != null && _groupKeys.Count > 0) View.Sort = string.Join(",", _groupKeys.ToArray());
            if (_groupBox != null)
                _groupBox.Text = _groupKeys.Count == 0 ? "单击列标题按该列分组" : "分组: " + string.Join(" > ", _groupKeys.ToArray());
        }

        internal void ShowGroupBox(bool show)
        {
            if (show && _groupBox == null && Parent != null)
            {
                _groupBox = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark };
                Parent.Controls.Add(_groupBox);
                ShowGroups();
            }
            if (_groupBox != null) _groupBox.Visible = show;
        }

        /// <summary>The filter row: one box a visible column; a row shows when each column contains its box's text.</summary>
        internal void ShowFilterRow(bool show)
        {
            if (show && _filterRow == null && Parent != null)
            {
                _filterRow = new Panel { Dock = DockStyle.Top, Height = 22 };
                int x = RowHeadersVisible ? RowHeadersWidth : 0;
                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in base.Columns) if (c.Visible) cols.Add(c);
                cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                foreach (DataGridViewColumn c in cols)
                {
                    // Each box takes its column's width and position once, when the strip is
                    // built, and does not follow later resizing, reordering or scrolling. In
                    // Infragistics the filter row is a row of the grid itself.
                    TextBox tb = new TextBox { Left = x, Width = c.Width, Tag = KeyOf(c) };
                    tb.TextChanged += delegate { ApplyFilter(); };
                    _filterRow.Controls.Add(tb);
                    x += c.Width;
                }
                Parent.Controls.Add(_filterRow);
            }
            if (_filterRow != null) _filterRow.Visible = show;
        }

        internal void ClearFilters()
        {
            if (_filterRow != null)
                foreach (Control tb in _filterRow.Controls) tb.Text = "";
            if (View != null) View.RowFilter = "";
        }

        private void ApplyFilter()
        {
            if (View == null) return;
            List<string> parts = new List<string>();
            foreach (Control tb in _filterRow.Controls)
                if (tb.Text != "") parts.Add(FilterOf((string)tb.Tag, tb.Text));
            View.RowFilter = string.Join(" AND ", parts.ToArray());
        }

        /// <summary>The rows whose cell shows the text: a value list's display text, else the value itself.</summary>
        private string FilterOf(string key, string text)
        {
            string field = string.Format("Convert([{0}], 'System.String')", key);
            string like = string.Format("{0} LIKE '%{1}%'", field,
                text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]"));
            ValueList vl = _layout.Bands[0].Columns[key].ValueList;
            if (vl == null || vl.ValueListItems.Count == 0) return like;
            List<string> all = new List<string>(), shown = new List<string>();
            foreach (ValueListItem item in vl.ValueListItems)
            {
                string value = "'" + Convert.ToString(item.DataValue).Replace("'", "''") + "'";
                all.Add(value);
                if ((item.DisplayText ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) shown.Add(value);
            }
            string rest = string.Format("({0} NOT IN ({1}) AND {2})", field, string.Join(",", all.ToArray()), like);
            return shown.Count == 0 ? rest : string.Format("({0} IN ({1}) OR {2})", field, string.Join(",", shown.ToArray()), rest);
        }
    }

    /// <summary>The layout of a grid: its band and the shared settings.</summary>
    public class UltraGridLayout
    {
        private readonly UltraGrid _grid;
        private readonly BandsCollection _bands;

        internal UltraGridLayout(UltraGrid grid)
        {
            _grid = grid;
            _bands = new BandsCollection(grid);
            Override = new UltraGridOverride(grid);
            GroupByBox = new GroupByBox(grid);
            ColScrollRegions = new ColScrollRegionsCollection();
        }

        public BandsCollection Bands { get { return _bands; } }
        public BandsCollection BandsSerializer { get { return _bands; } }
        public UltraGridOverride Override { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public ColScrollRegionsCollection ColScrollRegions { get; private set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    /// <summary>The grid's one band; Bands[0] is made on first use unless the designer adds it.</summary>
    public class BandsCollection
    {
        private readonly UltraGrid _grid;
        private readonly List<UltraGridBand> _list = new List<UltraGridBand>();

        internal BandsCollection(UltraGrid grid) { _grid = grid; }

        public void Add(UltraGridBand band)
        {
            band.Grid = _grid;
            _list.Add(band);
        }

        public UltraGridBand this[int index]
        {
            get
            {
                // Infragistics builds a band for each level of the bound data. This stub only ever
                // makes band 0, with an empty key, on first use.
                if (index == 0 && _list.Count == 0) Add(new UltraGridBand("", -1));
                return _list[index];
            }
        }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection _columns;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            _columns = new ColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; private set; }
        public ColumnsCollection Columns { get { return _columns; } }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        internal UltraGrid Grid { get; set; }

        /// <summary>Adds a row to the bound list; it joins the table on the row's Update().</summary>
        public UltraGridRow AddNew()
        {
            // The added row is not made active here, whereas Infragistics makes the new row the
            // active one.
            IBindingList list = Grid.Manager.List as IBindingList;
            return new UltraGridRow(Grid, (DataRowView)list.AddNew());
        }
    }

    public class ColumnsCollection
    {
        private readonly UltraGridBand _band;
        private readonly List<UltraGridColumn> _list = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { _band = band; }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn c in columns) Attach(c);
        }

        /// <summary>An unbound column in place of any column of that key; once a data source with the key is bound, it shows that field.</summary>
        public UltraGridColumn Add(string key, string caption)
        {
            _list.RemoveAll(x => x.Key == key);
            UltraGridColumn c = new UltraGridColumn(key) { Unbound = true };
            c.Header.Caption = caption;
            return Attach(c);
        }

        public void ClearUnbound() { _list.RemoveAll(c => c.Unbound); }

        /// <summary>The column of that key; a bound field not named yet gets its column here.</summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                // An unknown key creates and keeps a new column here, whereas Infragistics throws
                // for a key its collection lacks.
                UltraGridColumn c = _list.Find(x => x.Key == key);
                return c ?? Attach(new UltraGridColumn(key));
            }
        }

        private UltraGridColumn Attach(UltraGridColumn c)
        {
            c.Band = _band;
            _list.Add(c);
            return c;
        }
    }

    public class ColumnHeader
    {
        private string _caption;
        internal UltraGridColumn Column;
        public int VisiblePosition { get; set; }
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; if (Column != null) Column.Apply(); }
        }
    }

    public class UltraGridColumn
    {
        private bool _hidden;
        private ValueList _valueList;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader { Column = this };
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public ColumnStyle Style { get; set; }
        internal bool Unbound { get; set; }
        internal UltraGridBand Band { get; set; }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; Apply(); }
        }

        /// <summary>The grid shows the list's display text for a stored value.</summary>
        public ValueList ValueList
        {
            get { return _valueList; }
            set
            {
                _valueList = value;
                if (value != null) value.ValueListItems.Changed += delegate { if (Grid != null) Grid.Invalidate(); };
                if (Grid != null) Grid.Invalidate();
            }
        }

        private UltraGrid Grid { get { return Band == null ? null : Band.Grid; } }

        internal void Apply()
        {
            DataGridViewColumn c = Grid == null ? null : Grid.GridColumn(Key);
            if (c != null) Apply(c);
        }

        internal void Apply(DataGridViewColumn c)
        {
            c.Visible = !_hidden;
            if (!string.IsNullOrEmpty(Header.Caption)) c.HeaderText = Header.Caption;
        }
    }

    /// <summary>A row over the DataRowView it shows.</summary>
    public class UltraGridRow
    {
        private readonly UltraGrid _grid;
        private readonly DataRowView _item;

        internal UltraGridRow(UltraGrid grid, DataRowView item)
        {
            _grid = grid;
            _item = item;
        }

        internal DataRowView Item { get { return _item; } }
        internal UltraGrid Grid { get { return _grid; } }

        public CellsCollection Cells { get { return new CellsCollection(this); } }

        /// <summary>Commits the row's changes to the data source.</summary>
        public void Update()
        {
            bool added = _item.IsNew;
            if (added || _item.IsEdit) _item.EndEdit();
            // Mono's DataView reports a committed new row as a second ItemAdded; the refresh drops
            // the extra blank row that the grid shows for it.
            if (added) _grid.Manager.Refresh();
        }

        /// <summary>Deletes the row from the data source (this stand-in never prompts).</summary>
        public void Delete(bool displayPrompt)
        {
            _item.Delete();
        }

        public bool Activated
        {
            get { return _grid.ActiveRow != null && _grid.ActiveRow.Item.Row == _item.Row; }
            set { if (value) _grid.Activate(_item.Row); }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        internal CellsCollection(UltraGridRow row) { _row = row; }
        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(_row, _row.Grid.DisplayLayout.Bands[0].Columns[key]); }
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow _row;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            _row = row;
            Column = column;
        }

        public UltraGridColumn Column { get; private set; }

        /// <summary>The field's value (null for a database null, or for an unbound column that the data source lacks).</summary>
        public object Value
        {
            get
            {
                if (!_row.Item.Row.Table.Columns.Contains(Column.Key)) return null;
                object v = _row.Item[Column.Key];
                return v == DBNull.Value ? null : v;
            }
            set { _row.Item.Row[Column.Key] = value ?? DBNull.Value; }
        }

        /// <summary>The text shown: the ValueList's display text, else the value as text.</summary>
        public string Text
        {
            get
            {
                object v = Value;
                string text = Column.ValueList == null ? null : Column.ValueList.GetText(v);
                return text ?? (v == null ? "" : v.ToString());
            }
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> _list = new List<UltraGridRow>();

        internal RowsCollection(UltraGrid grid)
        {
            foreach (DataGridViewRow r in ((DataGridView)grid).Rows)
                if (r.DataBoundItem is DataRowView) _list.Add(new UltraGridRow(grid, (DataRowView)r.DataBoundItem));
        }

        public int Count { get { return _list.Count; } }
        public UltraGridRow this[int index] { get { return _list[index]; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return _list.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class ColumnFiltersCollection
    {
        private readonly UltraGridBand _band;
        internal ColumnFiltersCollection(UltraGridBand band) { _band = band; }
        public void ClearAllFilters() { if (_band.Grid != null) _band.Grid.ClearFilters(); }
    }

    /// <summary>The sort and group-by columns; clearing them ungroups and unsorts the rows.</summary>
    public class SortedColumnsCollection
    {
        private readonly UltraGridBand _band;
        internal SortedColumnsCollection(UltraGridBand band) { _band = band; }
        public void Clear() { if (_band.Grid != null) _band.Grid.ClearGroups(); }
    }

    public class UltraGridOverride
    {
        private readonly UltraGrid _grid;
        private FilterUIType _filterUIType;
        private CellClickAction _cellClickAction;
        private DefaultableBoolean _allowUpdate, _rowSelectors;

        internal UltraGridOverride(UltraGrid grid) { _grid = grid; }

        public FilterUIType FilterUIType
        {
            get { return _filterUIType; }
            set { _filterUIType = value; _grid.ShowFilterRow(value == FilterUIType.FilterRow); }
        }

        public CellClickAction CellClickAction
        {
            get { return _cellClickAction; }
            set
            {
                _cellClickAction = value;
                _grid.SelectionMode = value == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        public DefaultableBoolean AllowUpdate
        {
            get { return _allowUpdate; }
            set { _allowUpdate = value; _grid.ReadOnly = value == DefaultableBoolean.False; }
        }

        public DefaultableBoolean RowSelectors
        {
            get { return _rowSelectors; }
            set { _rowSelectors = value; _grid.RowHeadersVisible = value != DefaultableBoolean.False; }
        }

        public SelectType SelectTypeCol { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class GroupByBox
    {
        private readonly UltraGrid _grid;
        private bool _hidden;

        internal GroupByBox(UltraGrid grid) { _grid = grid; }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; _grid.ShowGroupBox(!value); }
        }

        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class ColScrollRegion
    {
        public ColScrollRegion(int width) { Width = width; }
        public int Width { get; set; }
    }

    public class ColScrollRegionsCollection : Collection<ColScrollRegion> { }

    /// <summary>Shows one row of a grid for editing; Row is the row it edits.</summary>
    public class UltraGridRowEditTemplate : Panel
    {
        public UltraGridRow Row { get; set; }

        /// <summary>Shows the template in a dialog on row: each proxy edits its column's cell, OK writes them to the row.</summary>
        public DialogResult ShowDialog(UltraGridRow row)
        {
            Row = row;
            List<UltraGridCellProxy> proxies = new List<UltraGridCellProxy>();
            foreach (Control c in Controls)
                if (c is UltraGridCellProxy) proxies.Add((UltraGridCellProxy)c);
            foreach (UltraGridCellProxy p in proxies) p.Text = row.Cells[p.ColumnKey].Text;
            Control parent = Parent;
            DockStyle dock = Dock;
            DialogResult result;
            using (Form f = new Form())
            {
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                f.ClientSize = new Size(Width, Height + 2 * ok.Height);
                f.StartPosition = FormStartPosition.CenterParent;
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                Dock = DockStyle.Fill;
                Visible = true;
                f.Controls.Add(this);
                f.Controls.Add(ok);
                f.Controls.Add(cancel);
                result = f.ShowDialog();
                f.Controls.Remove(this);
            }
            Visible = false;
            Dock = dock;
            if (parent != null) parent.Controls.Add(this);
            // OK writes each proxy's text back as the cell value, so a column with a ValueList
            // receives the shown text rather than the stored value. Infragistics proxies edit the
            // cell value through the column's editor.
            if (result == DialogResult.OK)
                foreach (UltraGridCellProxy p in proxies) row.Cells[p.ColumnKey].Value = p.Text;
            return result;
        }
    }

    /// <summary>Shows a cell of the row edit template's row.</summary>
    public class UltraGridCellProxy : TextBox
    {
        /// <summary>The column of the template's row that this proxy edits.</summary>
        public string ColumnKey { get; set; }
    }
}
