/*
 * Runs the SQL management form end to end against a real database and checks its message boxes,
 * grid rows, tree nodes and stored category XML. Each test first empties CORE_APP_SQLMANAGER,
 * removes the CORE_APP_SQLDIR row with ID '1', and shows a fresh form. The tests then click
 * toolbar buttons and tree context-menu items. Private controls are reached by reflection through
 * Get and F, so the tests depend on the form's field names. Message boxes are answered through the
 * shared MessageBoxes.Answer and logged in MessageBoxes.Texts, and modal category dialogs are
 * filled from a timer.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Dev.ComponentLibrary.Config;
using Core.Dev.DB;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Core.Dev.ComponentLibrary.Tests
{
    /// <summary>
    /// FrmSqlManage as `Program sql` opens it: toolbar buttons and tree menu items are clicked,
    /// FrmEditSqlType is answered from a timer.
    /// </summary>
    public class SqlManageTests : IDisposable
    {
        /// <summary>
        /// Category XML stored as CONTENT of directory row '1'. Nested Row elements form the tree:
        /// root 1 holds child 11. It contains no single quote, so Seed can splice it straight into
        /// its INSERT.
        /// </summary>
        private const string Xml = "<Root><Table Name=\"CD01_QueryType\"/><Column c1=\"QID\" c2=\"QNAME\" c3=\"REMARK\"/>"
            + "<Row c1=\"1\" c2=\"SQL配置管理\" c3=\"\"><Row c1=\"11\" c2=\"查询\" c3=\"\"/></Row></Root>";
        /// <summary>
        /// xUnit builds a new class instance for each test, so the constructor and Dispose bracket
        /// every test with its own form.
        /// </summary>
        private readonly FrmSqlManage frm;

        public SqlManageTests()
        {
            // Clearing the log means assertions on Texts only see boxes raised by the current
            // test.
            MessageBoxes.Clear();
            // The store is emptied before the form exists, so the first Query of a test sees only
            // what that test inserts; Format_then_Query relies on this for its empty-data message.
            DBManager.ExecuteNonQuery("DELETE FROM CORE_APP_SQLMANAGER");
            DBManager.ExecuteNonQuery("DELETE FROM CORE_APP_SQLDIR WHERE ID = '1'");
            frm = new FrmSqlManage();
            // Show followed by DoEvents lets loading and layout run, so the toolbar and tree exist
            // before a test clicks them.
            frm.Show();
            Application.DoEvents();
        }

        public void Dispose() { frm.Dispose(); }

        /// <summary>
        /// Reads an instance field of the object's runtime type by name, public or not. An unknown
        /// name makes GetField return null and the call throw; a field of another type throws
        /// InvalidCastException.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private T F<T>(string name) { return Get<T>(frm, name); }
        private UltraGrid Grid { get { return F<UltraGrid>("ultraGrid1"); } }
        private UltraTree Tree { get { return F<UltraTree>("TreeSqlType"); } }

        /// <summary>Clicks a toolbar button; a box that asks gets the answer.</summary>
        private void Tool(string key, DialogResult answer = DialogResult.Yes)
        {
            // Set before the click because any confirmation raised during the click reads the
            // answer while the click is still running.
            MessageBoxes.Answer = answer;
            // The first child of the top dock area is taken as the toolbar. Items[key] matches the
            // item's Name and returns null for an unknown key.
            ToolStrip bar = (ToolStrip)F<Control>("_FrmBase_Toolbars_Dock_Area_Top").Controls[0];
            bar.Items[key].PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a tree menu item and fills FrmEditSqlType (id, name) when it opens; a refused OK cancels.</summary>
        private void Menu(string key, string id = null, string name = null, DialogResult answer = DialogResult.Yes)
        {
            // Kept so the dialog can be disposed once the modal loop has returned.
            Form dialog = null;
            // A WinForms timer ticks on the UI thread, and the dialog's modal loop pumps messages,
            // so Tick runs while the PerformClick below is still blocked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Skips the main form and any dialog that is not yet shown.
                    if (!(f is FrmEditSqlType) || !f.Visible) continue;
                    // Stopped first so a later tick cannot refill the dialog while it closes.
                    t.Stop();
                    dialog = f;
                    // A null id leaves txtID as the dialog set it, which editType uses. The name
                    // is written every time, and null becomes empty text.
                    if (id != null) Get<TextBox>(f, "txtID").Text = id;
                    Get<TextBox>(f, "txtName").Text = name;
                    Get<Button>(f, "btnOK").PerformClick();
                    // If OK did not set DialogResult to OK, Cancel is clicked so ShowDialog
                    // returns and the test cannot hang.
                    if (f.DialogResult != DialogResult.OK) Get<Button>(f, "btnCancel").PerformClick();
                    return;
                }
            };
            t.Start();
            MessageBoxes.Answer = answer;
            // Blocks until the dialog closes when the item opens one. For items that open none,
            // the timer finds nothing and is only disposed.
            Tree.ContextMenuStrip.Items[key].PerformClick();
            t.Dispose();
            // A form closed after ShowDialog is hidden, not disposed, so it is disposed here.
            if (dialog != null) dialog.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Positional insert in table column order: id, type, content, the fixed keyword 'kw', then
        /// the description. Values go straight into the text, so callers pass strings without
        /// single quotes.
        /// </summary>
        private static void Insert(string id, string type, string content, string desc)
        {
            DBManager.ExecuteNonQuery(string.Format("INSERT INTO CORE_APP_SQLMANAGER VALUES ('{0}','{1}','{2}','kw','{3}')", id, type, content, desc));
        }

        private static string Dir()
        {
            // Throws when row '1' is missing, because Rows[0] does not exist.
            return DBManager.ExecuteQuery("SELECT CONTENT FROM CORE_APP_SQLDIR WHERE ID = '1'").Tables[0].Rows[0][0].ToString();
        }

        private static int Count(string where)
        {
            // where is a raw SQL fragment. Convert.ToInt32 accepts whichever numeric type the
            // provider returns for COUNT(*).
            return Convert.ToInt32(DBManager.ExecuteQuery("SELECT COUNT(*) FROM CORE_APP_SQLMANAGER WHERE " + where).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Common start: tree 1 holding 11, S1 under 1 and S2 under 11, loaded by Query. Making the
        /// first cell current activates S1, so the edit fields hold S1, as the Update test asserts.
        /// </summary>
        private void Seed()
        {
            DBManager.ExecuteNonQuery("INSERT INTO CORE_APP_SQLDIR (ID,CONTENT,REMARK) VALUES ('1','" + Xml + "','')");
            Insert("S1", "1", "select a", "甲");
            Insert("S2", "11", "select b from t", "乙");
            Tool("Query");
            Grid.CurrentCell = Grid[0, 0];
        }

        private void Select(string key)
        {
            // Picks the root when key matches it, otherwise the root's first child. This only fits
            // Seed's two-level tree, where any other key lands on 11.
            Tree.SelectedNode = Tree.Nodes[0].Key == key ? Tree.Nodes[0] : Tree.Nodes[0].Nodes[0];
            Application.DoEvents();
        }

        [Fact]
        public void Format_then_Query_fills_tree_and_grid()
        {
            Tool("Query");
            // Query before any category XML exists reports no data.
            Assert.Contains("无数据！", MessageBoxes.Texts);

            // Refusing the Format confirmation must not write directory row '1'.
            Menu("Format", null, null, DialogResult.No);
            Assert.Equal(0, DBManager.ExecuteQuery("SELECT * FROM CORE_APP_SQLDIR WHERE ID = '1'").Tables[0].Rows.Count);
            Menu("Format");
            Insert("S1", "1", "select 1", "甲");
            Tool("Query");

            Assert.Equal(1, Tree.Nodes.Count);
            Assert.Equal("1", Tree.Nodes[0].Key);
            Assert.Equal("SQL配置管理", Tree.Nodes[0].Text);
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("S1", Grid.Rows[0].Cells["SQLID"].Text);
            // The grid shows the category name, not its ID 1, in SQLTYPE.
            Assert.Equal("SQL配置管理", Grid.Rows[0].Cells["SQLTYPE"].Text);
        }

        [Fact]
        public void Add_needs_an_id_and_saves_the_statement()
        {
            Menu("Format");
            Tool("Query");
            // Add with empty fields is rejected before anything is written.
            Tool("Add");
            Assert.Equal("ID与类型不能为空！", MessageBoxes.Texts[MessageBoxes.Texts.Count - 1]);

            F<TextBox>("txtSid").Text = "S9";
            F<TextBox>("txtKeyWord").Text = "kw";
            F<TextBox>("txtDecs").Text = "描述";
            // Backslash, quotes and the :dept bind marker check that the content is stored
            // unchanged.
            F<RichTextBox>("txtContent").Text = @"select replace(p,'\','/') from t where dept = :dept";
            Tool("Add");
            Assert.Equal("SQL添加成功！", MessageBoxes.Texts[MessageBoxes.Texts.Count - 1]);
            Assert.Equal(1, Count("SQLID = 'S9' AND SQLTYPE = '1'"));
            Assert.Equal(@"select replace(p,'\','/') from t where dept = :dept",
                DBManager.ExecuteQuery("SELECT SQLCONTENT FROM CORE_APP_SQLMANAGER").Tables[0].Rows[0][0]);
            Assert.Equal(1, ((DataGridView)Grid).Rows.Count);
            Assert.Equal("S9", Grid.ActiveRow.Cells["SQLID"].Text);

            // Adding S9 a second time is not reported as success, and the grid still has one row.
            Tool("Add");
            Assert.NotEqual("SQL添加成功！", MessageBoxes.Texts[MessageBoxes.Texts.Count - 1]);
            Assert.Equal(1, Grid.Rows.Count);
        }

        [Fact]
        public void Update_needs_every_field_and_keeps_the_SQLID()
        {
            Seed();
            Assert.Equal("S1", F<TextBox>("txtSid").Text);
            Assert.Equal("甲", F<TextBox>("txtDecs").Text);

            F<TextBox>("txtDecs").Text = "";
            Tool("Update");
            Assert.Equal("所有字段都不能为空！", MessageBoxes.Texts[MessageBoxes.Texts.Count - 1]);
            F<TextBox>("txtDecs").Text = "新描述";
            // Changing the SQLID is refused, and the assertion below shows that the description
            // was not written either.
            F<TextBox>("txtSid").Text = "S3";
            Tool("Update");
            Assert.Equal("SQLID不允许修改！", MessageBoxes.Texts[MessageBoxes.Texts.Count - 1]);
            Assert.Equal(0, Count("SQLDESCRIPTION = '新描述'"));

            F<TextBox>("txtSid").Text = "S1";
            Tool("Update");
            Assert.Equal("数据修改成功！", MessageBoxes.Texts[MessageBoxes.Texts.Count - 1]);
            Assert.Equal(1, Count("SQLID = 'S1' AND SQLTYPE = '1' AND SQLDESCRIPTION = '新描述'"));
            Assert.Equal("新描述", Grid.ActiveRow.Cells["SQLDESCRIPTION"].Text);
            // the edit area takes the category of the row activated
            Grid.CurrentCell = Grid[0, 1];
            Tool("Update");
            Assert.Equal(1, Count("SQLID = 'S2' AND SQLTYPE = '11'"));
            Grid.CurrentCell = Grid[0, 0];

            // double-clicking the row shows it as it is now
            FrmEditSqlState shown = null;
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is FrmEditSqlState && f.Visible) { t.Stop(); shown = (FrmEditSqlState)f; f.Close(); return; }
            };
            t.Start();
            // Calls the protected OnDoubleClick to raise DoubleClick from outside. The timer grabs
            // and closes FrmEditSqlState; if none appears, shown stays null and the reads below
            // throw.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { EventArgs.Empty });
            t.Dispose();
            Assert.Equal("S1", Get<TextBox>(shown, "txtSid").Text);
            Assert.Equal("SQL配置管理", Get<TextBox>(shown, "txtStype").Text);
            Assert.Equal("新描述", Get<TextBox>(shown, "txtDecs").Text);
            Assert.Equal("select a", Get<RichTextBox>(shown, "txtContent").Text);
            shown.Dispose();
        }

        [Fact]
        public void Delete_asks_first_and_Close_closes()
        {
            Seed();
            // Answering No to the confirmation keeps the row.
            Tool("Delete", DialogResult.No);
            Assert.Equal(1, Count("SQLID = 'S1'"));
            Tool("Delete");
            Assert.Equal(0, Count("SQLID = 'S1'"));
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("S2", Grid.Rows[0].Cells["SQLID"].Text);
            Tool("Close");
            Assert.False(frm.Visible);
        }

        [Fact]
        public void Categories_are_added_edited_and_kept_while_used()
        {
            Menu("Format");
            Tool("Query");
            Select("1");
            // With the root selected, addType adds a second top-level node and writes an empty Row
            // element for it.
            Menu("addType", "2", "报表");
            Assert.Equal(2, Tree.Nodes.Count);
            Assert.Contains("<Row c1=\"2\" c2=\"报表\" c3=\"\"></Row>", Dir());

            // A duplicate ID and an empty ID are each refused, and the count below shows no node
            // was added.
            Menu("addType", "2", "重复");
            Assert.Contains("该类型ID已存在！", MessageBoxes.Texts);
            Menu("addType", "", "无ID");
            Assert.Contains("ID与名称不能为空！", MessageBoxes.Texts);
            Assert.Equal(2, Tree.Nodes.Count);

            Tree.SelectedNode = Tree.Nodes[1];
            Menu("addnextType", "21", "日报");
            Assert.Equal("21", Tree.Nodes[1].Nodes[0].Key);
            Assert.Contains("<Row c1=\"2\" c2=\"报表\" c3=\"\"><Row c1=\"21\" c2=\"日报\" c3=\"\"></Row></Row>", Dir());
            Tree.SelectedNode = Tree.Nodes[0];
            // A name with XML special characters; after Query it reads back as the same text, so
            // storing it escapes it.
            Menu("addType", "3", "<甲&\"乙'>");

            Insert("S5", "21", "select 5", "五");
            Tool("Query");
            Assert.Equal("<甲&\"乙'>", Tree.Nodes[2].Text);
            Tree.SelectedNode = Tree.Nodes[1].Nodes[0];
            // A null id keeps 21; only the name changes, in the tree, the XML and cboStype.
            Menu("editType", null, "月报");
            Assert.Equal("月报", Tree.Nodes[1].Nodes[0].Text);
            Assert.Contains("c1=\"21\" c2=\"月报\"", Dir());
            Assert.Equal("月报", F<ComboBox>("cboStype").Text);

            // Selecting the root first makes selecting 21 a change of selection.
            Tree.SelectedNode = Tree.Nodes[0];
            Tree.SelectedNode = Tree.Nodes[1].Nodes[0];
            Menu("delType");
            Assert.Contains("有SQL语句属于该分类，不能删除！", MessageBoxes.Texts);
            // the statement of 21 also keeps its parent 2
            MessageBoxes.Clear();
            Tree.SelectedNode = Tree.Nodes[1];
            // Deleting parent 2 is refused because S5 belongs to its child 21.
            Menu("delType");
            Assert.Contains("有SQL语句属于该分类，不能删除！", MessageBoxes.Texts);
            Assert.Contains("c1=\"21\"", Dir());

            DBManager.ExecuteNonQuery("DELETE FROM CORE_APP_SQLMANAGER");
            Tool("Query");
            Tree.SelectedNode = Tree.Nodes[1];
            // With no statements left, deleting 2 removes it together with 21.
            Menu("delType");
            Assert.Equal(2, Tree.Nodes.Count);
            Assert.DoesNotContain("c1=\"2", Dir());
            // 2 and its child 21 are no longer offered; another category deletes after it
            Tree.SelectedNode = Tree.Nodes[1];
            Menu("delType");
            Assert.Equal(new[] { "1" }, F<Infragistics.Win.ValueList>("_VLSQLTYPE").ValueListItems.Select(v => v.DataValue));
            Assert.Equal(1, F<DataTable>("_DtSqlTypeTable").Rows.Count);
            Assert.Equal(1, Tree.Nodes.Count);
        }

        [Fact]
        public void Selecting_a_category_shows_only_its_statements()
        {
            Seed();
            Assert.Equal(2, Grid.Rows.Count);
            // Selecting 11 narrows the grid to S2; selecting root 1 shows only S1, not its child's
            // S2.
            Select("11");
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("S2", Grid.Rows[0].Cells["SQLID"].Text);
            Select("1");
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("S1", Grid.Rows[0].Cells["SQLID"].Text);
        }

        [Fact]
        public void Search_by_id_description_and_text()
        {
            Seed();
            F<TextBox>("txtqsid").Text = "S1";
            F<Button>("btnquery").PerformClick();
            Assert.Equal(1, Grid.Rows.Count);
            F<TextBox>("txtqsid").Text = "";
            F<TextBox>("txtqdecs").Text = "乙";
            F<Button>("btnquery").PerformClick();
            Assert.Equal("S2", Grid.Rows[0].Cells["SQLID"].Text);
            F<TextBox>("txtqdecs").Text = "";
            F<TextBox>("txtqkeyw").Text = "from";
            F<Button>("btnquery").PerformClick();
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("S2", Grid.Rows[0].Cells["SQLID"].Text);
            // Criteria add up: S1 by ID, then S1 and S2 by text.
            F<TextBox>("txtqsid").Text = "S1";
            F<TextBox>("txtqkeyw").Text = "select";
            F<Button>("btnquery").PerformClick();
            Assert.Equal(3, Grid.Rows.Count);
        }

        [Fact]
        public void Filter_row_matches_shown_texts_and_group_box_toggles()
        {
            Seed();
            F<CheckBox>("ckbFilter").Checked = true;
            // The filter row is taken as the last child of the grid's parent.
            Control filterRow = Grid.Parent.Controls[Grid.Parent.Controls.Count - 1];
            Assert.True(filterRow.Visible);
            // The first filter box matches ID text, and only S2 contains "2".
            filterRow.Controls[0].Text = "2";
            Assert.Equal(1, Grid.Rows.Count);
            filterRow.Controls[0].Text = "";
            Control type = null;
            foreach (Control c in filterRow.Controls) if ((string)c.Tag == "SQLTYPE") type = c;
            // The type box matches the category name shown, so "1" matches no row while "查"
            // matches the name of category 11.
            type.Text = "1";
            Assert.Equal(0, Grid.Rows.Count);
            type.Text = "查";
            Assert.Equal("S2", Grid.Rows[0].Cells["SQLID"].Text);
            Assert.Equal(1, Grid.Rows.Count);
            // Unchecking hides the filter row and brings back both rows.
            F<CheckBox>("ckbFilter").Checked = false;
            Assert.False(filterRow.Visible);
            Assert.Equal(2, Grid.Rows.Count);

            F<CheckBox>("ckbGroup").Checked = true;
            Assert.True(Grid.Parent.Controls[Grid.Parent.Controls.Count - 1].Visible);
            F<CheckBox>("ckbGroup").Checked = false;
        }
    }
}
