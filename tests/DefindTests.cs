/*
 * Drives the FrmDefind designer through its private fields, buttons and handlers by reflection,
 * against tables that the tests empty and reseed. Model IDs nest two digits per level, from
 * solution to project to class, with functions under a class. The tree built by Load mirrors this:
 * Nodes[0] is the solution and each further .Nodes[0] goes one level down. Modal windows, the row
 * edit template and the server-method chooser, are handled by OnDialog, which must be armed before
 * the click that opens them. MessageBoxes.Texts collects the messages raised and
 * MessageBoxes.Answer supplies the reply to confirmations, so both are reset before the steps that
 * check them.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Core.Dev.ComponentLibrary.Design;
using Core.Dev.DB;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace Core.Dev.ComponentLibrary.Tests
{
    public class DefindTests
    {
        private static T Get<T>(object o, string name)
        {
            // Looks the name up as an instance field, public or not. A name that matches no field
            // makes GetField return null and the call throw NullReferenceException, and the cast
            // throws if the field is not a T.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        private static void Click(object o, string name)
        {
            // Button.PerformClick does nothing unless the button can be selected, which needs it
            // and its parents visible and enabled; that is why the helpers select the 编辑 tab
            // before clicking its buttons.
            Get<Button>(o, name).PerformClick();
        }

        private static void Invoke(object o, string name, params object[] args)
        {
            // Calls a private instance handler directly with the given arguments, here a grid and
            // null event args.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Runs act on the first shown form that match picks, from the modal loop.</summary>
        private static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread through the message loop, so it keeps firing
            // inside a modal dialog's own loop and reaches the dialog after ShowDialog has blocked
            // the caller; it checks every 100 ms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && match(f)) { t.Stop(); t.Dispose(); act(f); return; }
            };
            t.Start();
        }

        private static void Sql(params string[] sqls)
        {
            foreach (string s in sqls) DBManager.ExecuteNonQuery(s);
        }

        /// <summary>One solution C01 with project C0101, class C010101 and its function.</summary>
        private static FrmDefind OpenWithSolution()
        {
            MessageBoxes.Clear();
            // Empties all three tables, so rows left by other tests cannot reach the grids or the
            // tree; the VALUES lists are positional, in the table's own column order.
            Sql("DELETE FROM PT_DEFIND_MODELS", "DELETE FROM PT_DEFIND_FUNS", "DELETE FROM CORE_APP_MODELDIR",
                "INSERT INTO PT_DEFIND_MODELS VALUES ('C01','方案','Sol','C',1,'C','','d')",
                "INSERT INTO PT_DEFIND_MODELS VALUES ('C0101','项目','Prj','C01',2,'C','','d')",
                "INSERT INTO PT_DEFIND_MODELS VALUES ('C010101','类','Cls','C0101',3,'C','','d')",
                "INSERT INTO PT_DEFIND_FUNS VALUES ('C01010101','方法','Fun','C010101','C','d','')");
            FrmDefind f = new FrmDefind();
            f.Show();
            // Refresh loads the level-1 rows into ugSolution, which Load reads next.
            Click(f, "btnRefresh");
            return f;
        }

        private static TreeView Load(FrmDefind f)
        {
            UltraGrid ug = Get<UltraGrid>(f, "ugSolution");
            // Makes row 0's CHECK cell current, then calls the click handler directly; without
            // this step btnLoad refuses with 请选择解决方案！, as the Load test shows.
            ug.CurrentCell = ug[ug.Columns["CHECK"].Index, 0];
            Invoke(f, "ugSolution_ClickCell", ug, null);
            // Index 1 puts function nodes into the tree; index 0 leaves them out, as the end of
            // the edit-tab test shows.
            Get<ComboBox>(f, "cobTreeDisplayFunc").SelectedIndex = 1;
            Click(f, "btnLoad");
            return Get<TreeView>(f, "tvProject");
        }

        /// <summary>Adds (or, with add false, takes the active row) and edits solution rows through button set 1.</summary>
        private static void EditSolution(FrmDefind f, bool add, string name)
        {
            // The add and edit buttons belong to a nested button control, so they are looked up on
            // it, not on the form.
            Control buttons = Get<Control>(f, "ucEditTemplateButton1");
            if (add) Click(buttons, "btnAdd");
            // Armed before btnEdit, whose click opens the row edit template modally; the timer
            // then fills the editor text boxes, which are fields of f rather than of the dialog,
            // and presses the dialog's AcceptButton.
            OnDialog(d => d.Controls.Contains(Get<Control>(f, "ultraGridRowEditTemplate1")), d =>
            {
                Get<TextBox>(f, "ugcpNAME").Text = name;
                Get<TextBox>(f, "ugcpENG_NAME").Text = name + "E";
                Get<TextBox>(f, "ugcpSC").Text = "C";
                ((Button)d.AcceptButton).PerformClick();
            });
            // With add false this edits whichever row is active; after an add, that is the new
            // row.
            Click(buttons, "btnEdit");
        }

        private static DataTable Query(string sql)
        {
            return DBManager.ExecuteQuery(sql).Tables[0];
        }

        [Fact]
        public void Refresh_lists_the_level1_solutions()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                UltraGrid ug = Get<UltraGrid>(f, "ugSolution");
                // Only C01 is level 1; the project and class rows under it are not listed.
                Assert.Equal(1, ug.Rows.Count);
                Assert.Equal("C01", ug.Rows[0].Cells["MID"].Text);
                Assert.Equal("方案", ug.Rows[0].Cells["NAME_"].Text);
            }
        }

        [Fact]
        public void Edit_inserts_a_new_solution_with_the_next_id_and_updates_an_existing_one()
        {
            MessageBoxes.Clear();
            // Starting with no models, the first solution added gets C01 and the second C02.
            Sql("DELETE FROM PT_DEFIND_MODELS");
            using (FrmDefind f = new FrmDefind())
            {
                f.Show();
                EditSolution(f, true, "甲");
                EditSolution(f, true, "乙");
                DataTable t = Query("SELECT MID, NAME_, ENG_NAME, PARENT_ID, LVL, SC FROM PT_DEFIND_MODELS ORDER BY MID");
                Assert.Equal(2, t.Rows.Count);
                // A solution with SC C is stored with PARENT_ID C and LVL 1, and ENG_NAME holds
                // the typed text.
                Assert.Equal(new object[] { "C01", "甲", "甲E", "C", 1, "C" }, t.Rows[0].ItemArray);
                Assert.Equal("C02", t.Rows[1]["MID"]);
                Assert.Equal(2, ((DataGridView)Get<UltraGrid>(f, "ugSolution")).Rows.Count);
                // Nothing was activated since the second add, and the rename lands on C02, the row
                // just added.
                EditSolution(f, false, "丁");
                Assert.Equal("丁", Query("SELECT NAME_ FROM PT_DEFIND_MODELS WHERE MID='C02'").Rows[0][0]);

                Click(f, "btnRefresh");
                UltraGrid ug = Get<UltraGrid>(f, "ugSolution");
                // After Refresh, row 0, C01, is activated so the edit renames it; the count stays
                // 2, so this was an update and not an insert.
                ug.Rows[0].Activated = true;
                EditSolution(f, false, "丙");
                t = Query("SELECT NAME_ FROM PT_DEFIND_MODELS ORDER BY MID");
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("丙", t.Rows[0][0]);
                Assert.Empty(MessageBoxes.Texts);
            }
        }

        [Fact]
        public void Load_builds_the_tree_of_the_checked_solutions_and_refuses_with_none()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                TreeView tv = Get<TreeView>(f, "tvProject");
                // No solution is checked yet, so Load shows one message and builds no node.
                Click(f, "btnLoad");
                Assert.Equal(new[] { "请选择解决方案！" }, MessageBoxes.Texts);
                Assert.Empty(tv.Nodes);

                // With display type 1, the root node's Text is NAME_ and its Name is MID, and
                // ugbShow takes the solution's name.
                Get<ComboBox>(f, "cobTreeDisplayType").SelectedIndex = 1;
                Load(f);
                Assert.Equal("C01", tv.Nodes[0].Name);
                Assert.Equal("方案", tv.Nodes[0].Text);
                // Solution, project, class; the class has the function as a child because Load
                // turned function display on.
                TreeNode cls = tv.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("C010101", cls.Name);
                Assert.Equal("C01010101", cls.Nodes[0].Name);
                Assert.Equal("方案", Get<Control>(f, "ugbShow").Text);
            }
        }

        [Fact]
        public void Selecting_a_class_fills_its_functions_and_the_model_fields()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                // Model XML for class C010101: ID has Length, IsQuery, IsEdit and SQLID empty,
                // while QTY fills them all.
                Sql("INSERT INTO CORE_APP_MODELDIR VALUES ('1','C010101','<Root><Property>"
                    + "<DBField XH=\"1\" Name=\"ID\" Type=\"STRING\" Length=\"\" Comment=\"编号\" IsPkey=\"True\" IsQuery=\"\" IsEdit=\"\" SQLID=\"\"/>"
                    + "<DBField XH=\"2\" Name=\"QTY\" Type=\"INT\" Length=\"4\" Comment=\"数量\" IsPkey=\"\" IsQuery=\"True\" IsEdit=\"True\" SQLID=\"S1\"/>"
                    + "</Property></Root>','')");
                TreeView tv = Load(f);
                // Setting SelectedNode on a shown tree raises the after-select event as a click
                // would; the header then joins the ENG_NAMEs of the path with ——.
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("Sol——Prj——Cls", Get<Control>(f, "ugbShow").Text);
                UltraGrid fun = Get<UltraGrid>(f, "ugFunction");
                Assert.Equal(1, fun.Rows.Count);
                Assert.Equal("Fun", fun.Rows[0].Cells["ENG_NAME"].Text);
                // the 项目 grid lists the class's functions under the function columns
                UltraGridBand band = Get<UltraGrid>(f, "ugProject").DisplayLayout.Bands[0];
                Assert.True(band.Columns["MID"].Hidden);
                Assert.Equal("服务ID", band.Columns["DEMAND_FID"].Header.Caption);

                // Opening tab 1 loads the XML into dataTable1. Row 0 shows the defaults for empty
                // attributes: Length becomes 8, IsQuery and IsEdit become FALSE, IsPkey keeps True
                // and SQLID stays empty.
                Get<UltraTabControl>(f, "utabClass").Tabs[1].Selected = true;
                DataTable fields = Get<DataTable>(f, "dataTable1");
                Assert.Equal(2, fields.Rows.Count);
                Assert.Equal(new object[] { "1", "ID", "STRING", "8", "编号", "True", "FALSE", "FALSE", "" }, fields.Rows[0].ItemArray);
                Assert.Equal("S1", fields.Rows[1]["SQLID"]);
                Assert.Equal("C010101", Get<Label>(f, "lbModelID").Text);

                // the solution selected again: its grid shows the projects' ID column
                tv.SelectedNode = tv.Nodes[0];
                DataGridViewColumn mid = null;
                // The column is found by DataPropertyName, not by key; if no column binds MID, mid
                // stays null and reading Visible throws.
                foreach (DataGridViewColumn c in ((DataGridView)Get<UltraGrid>(f, "ugProject")).Columns)
                    if (c.DataPropertyName == "MID") mid = c;
                Assert.True(mid.Visible);
            }
        }

        [Fact]
        public void Format_writes_the_default_model()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                TreeView tv = Load(f);
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                Get<UltraTabControl>(f, "utabClass").Tabs[1].Selected = true;
                // Opening the fields tab of a class with no model XML shows 无数据 once.
                Assert.Equal(new[] { "无数据" }, MessageBoxes.Texts);

                // Yes answers the confirmation; btnFormat then writes one CORE_APP_MODELDIR row
                // under the class ID whose XML holds a USERID field.
                MessageBoxes.Answer = DialogResult.Yes;
                Click(f, "btnFormat");
                DataTable t = Query("SELECT ID, CONTENT FROM CORE_APP_MODELDIR WHERE CONTAINER_ID='C010101'");
                Assert.Equal(1, t.Rows.Count);
                Assert.Contains("Name=\"USERID\"", (string)t.Rows[0]["CONTENT"]);

                // Switching away and back makes the tab reload, now from the new XML, whose first
                // field is USERID.
                Get<UltraTabControl>(f, "utabClass").Tabs[0].Selected = true;
                Get<UltraTabControl>(f, "utabClass").Tabs[1].Selected = true;
                Assert.Equal("USERID", Get<DataTable>(f, "dataTable1").Rows[0]["NAME"]);
            }
        }

        /// <summary>Clicks an item of the tree's context menu, as a right click offers it, then opens the 编辑 tab.</summary>
        private static void Menu(FrmDefind f, string menu, string item)
        {
            // Items are found by their Name; PerformClick raises the item's Click without opening
            // the menu.
            Get<ContextMenuStrip>(f, menu).Items[item].PerformClick();
            // Tab 3 must be shown: Control.Visible reads false while any parent is hidden, and
            // hidden buttons cannot be clicked.
            Get<UltraTabControl>(f, "utabMain").Tabs[3].Selected = true;
        }

        /// <summary>Server solution S01 down to its function GetData (S01010101).</summary>
        private static void SeedServerMethod()
        {
            // SC and parent S keep this server tree apart from solution C01, so the chooser shows
            // only this one root.
            Sql("INSERT INTO PT_DEFIND_MODELS VALUES ('S01','服务','Srv','S',1,'S','','d')",
                "INSERT INTO PT_DEFIND_MODELS VALUES ('S0101','服务项目','SPrj','S01',2,'S','','d')",
                "INSERT INTO PT_DEFIND_MODELS VALUES ('S010101','服务类','SCls','S0101',3,'S','','d')",
                "INSERT INTO PT_DEFIND_FUNS VALUES ('S01010101','取数','GetData','S010101','S','d','')");
        }

        [Fact]
        public void Add_child_of_a_class_offers_the_server_method_chooser_which_takes_a_depth3_function()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                SeedServerMethod();
                TreeView tv = Load(f);
                // A depth-3 node is a function, and Add on it shows panel2.
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                Menu(f, "contextMenuStrip1", "menuAdd");
                Assert.True(Get<Panel>(f, "panel2").Visible);
                // On a class, Add shows panel1 instead.
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                Menu(f, "contextMenuStrip1", "menuAdd");
                Assert.True(Get<Panel>(f, "panel1").Visible);
                Button model = Get<Button>(f, "btnModel");
                // GetChildAtPoint works in the parent's coordinates; the point 5 pixels inside
                // btnModel must hit btnModel itself, not a control drawn over it.
                Assert.Same(model, model.Parent.GetChildAtPoint(model.Location + new System.Drawing.Size(5, 5)));

                // Add child of a class edits a new function, hence panel2.
                Menu(f, "contextMenuStrip1", "menuAddChild");
                Assert.True(Get<Panel>(f, "panel2").Visible);
                // In the chooser a depth-2 node is a server class, so OK refuses it, leaving
                // DialogResult None and raising 请正确选择服务端方法！; its first child, function S01010101,
                // is accepted.
                OnDialog(d => d is FrmSrvChoose, d =>
                {
                    TreeView srv = Get<TreeView>(d, "treeView1");
                    Assert.Single(srv.Nodes);
                    srv.SelectedNode = srv.Nodes[0].Nodes[0].Nodes[0];
                    Click(d, "btnOK");
                    Assert.Equal(DialogResult.None, d.DialogResult);
                    srv.SelectedNode = srv.SelectedNode.Nodes[0];
                    Click(d, "btnOK");
                });
                // btnSrvFuns opens the chooser modally; on return the three boxes hold the chosen
                // function's FID, ENG_NAME and NAME_.
                Click(f, "btnSrvFuns");
                Assert.Equal(new[] { "请正确选择服务端方法！" }, MessageBoxes.Texts);
                Assert.Equal("S01010101", Get<TextBox>(f, "txtSrvFunID").Text);
                Assert.Equal("GetData", Get<TextBox>(f, "txtSrvFunEng").Text);
                Assert.Equal("取数", Get<TextBox>(f, "txtSrvFunName").Text);

                // a server method that is gone since is simply not preselected
                Sql("DELETE FROM PT_DEFIND_FUNS WHERE FID='S01010101'");
                // After Cancel the ID box is cleared, not left holding S01010101.
                OnDialog(d => d is FrmSrvChoose, d => Click(d, "btnCancel"));
                Click(f, "btnSrvFuns");
                Assert.Equal("", Get<TextBox>(f, "txtSrvFunID").Text);
            }
        }

        /// <summary>The 编辑 tab's 保存 and 删除 work on the active row of the 项目 tab's grid.</summary>
        [Fact]
        public void Edit_tab_saves_and_deletes_the_active_row_of_the_project_grid()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                // A second class C010102 with its function, plus a second function C01010102 under
                // C010101, give the grids two rows to pick from.
                Sql("INSERT INTO PT_DEFIND_MODELS VALUES ('C010102','类2','Cls2','C0101',3,'C','','d')",
                    "INSERT INTO PT_DEFIND_FUNS VALUES ('C01010201','方法2','Fun2','C010102','C','d','')",
                    "INSERT INTO PT_DEFIND_FUNS VALUES ('C01010102','方法3','Fun3','C010101','C','d','')");
                SeedServerMethod();
                TreeView tv = Load(f);
                // Reselects the 编辑 tab before every click, since a button on a hidden tab page
                // cannot be clicked.
                Action<string> Press = button => { Get<UltraTabControl>(f, "utabMain").Tabs[3].Selected = true; Click(f, button); };
                UltraGrid ug = Get<UltraGrid>(f, "ugProject");
                // On a project, Add child shows pictureBox1.
                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                Menu(f, "contextMenuStrip1", "menuAddChild");
                Assert.True(Get<PictureBox>(f, "pictureBox1").Visible);
                // With the solution selected, ugProject lists its projects, so row 0 is C0101.
                tv.SelectedNode = tv.Nodes[0];
                Assert.Equal("C0101", ug.Rows[0].Cells["MID"].Text);

                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                // Under the project, row 1 is class C010102, the row the 编辑 tab now works on.
                ug.Rows[1].Activated = true;
                Get<TextBox>(f, "txtDescript_M").Text = "新描述";
                Press("btnSave");
                // A blank name is refused with 请输入名称！ and nothing is saved, so the name stays 类2
                // while the description from the first save is kept in both database and grid.
                Get<TextBox>(f, "txtName_M").Text = " ";
                Press("btnSave");
                Assert.Equal(new object[] { "类2", "新描述" }, Query("SELECT NAME_, DESCRIPT FROM PT_DEFIND_MODELS WHERE MID='C010102'").Rows[0].ItemArray);
                Assert.Equal("新描述", ug.Rows[1].Cells["DESCRIPT"].Text);

                // No leaves both class nodes; Yes then deletes the class with its function, and
                // the result message lists every affected ID, comma-separated.
                MessageBoxes.Answer = DialogResult.No;
                Press("btnDelete");
                Assert.Equal(2, tv.Nodes[0].Nodes[0].Nodes.Count);
                MessageBoxes.Answer = DialogResult.Yes;
                Press("btnDelete");
                Assert.Equal(new[] { "请输入名称！", "您确定要删除？", "您确定要删除？", "本次操作成功，受影响的节点有：C010102,C01010201" }, MessageBoxes.Texts);
                Assert.Equal(0, Query("SELECT MID FROM PT_DEFIND_MODELS WHERE MID='C010102' UNION SELECT FID FROM PT_DEFIND_FUNS WHERE MID='C010102'").Rows.Count);
                Assert.Single(tv.Nodes[0].Nodes[0].Nodes);

                MessageBoxes.Clear();
                MessageBoxes.Answer = DialogResult.Yes;
                // Back on class C010101, whose row 1 is function C01010102.
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                Menu(f, "contextMenuStrip1", "menuAddChild");
                ug.Rows[1].Activated = true;
                OnDialog(d => d is FrmSrvChoose, d =>
                {
                    TreeView srv = Get<TreeView>(d, "treeView1");
                    // Four levels below the server root lies function S01010101, which the chooser
                    // accepts.
                    srv.SelectedNode = srv.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                    Click(d, "btnOK");
                });
                Click(f, "btnSrvFuns");
                // Saving stores the chosen FID in DEMAND_FID, and the grid's S_NAME column shows
                // the server method's NAME_.
                Press("btnSave");
                Assert.Equal("S01010101", Query("SELECT DEMAND_FID FROM PT_DEFIND_FUNS WHERE FID='C01010102'").Rows[0][0]);
                Assert.Equal("取数", ug.Rows[1].Cells["S_NAME"].Text);
                // Answer is still Yes, so this deletes C01010102 along with its tree node.
                Press("btnDelete");
                Assert.Equal(new[] { "您确定要删除？", "本次操作成功，受影响的节点有：C01010102" }, MessageBoxes.Texts);
                Assert.Equal(0, Query("SELECT FID FROM PT_DEFIND_FUNS WHERE FID='C01010102'").Rows.Count);
                Assert.Single(tv.Nodes[0].Nodes[0].Nodes[0].Nodes);

                // The last child's node goes from its own parent, whatever node is selected.
                MessageBoxes.Clear();
                MessageBoxes.Answer = DialogResult.Yes;
                // Each pass empties one level from the bottom: function C01010101 under the class,
                // then the class, then the project. Every delete is confirmed, so Texts alternates
                // question and result, and Texts[1] is the first result.
                foreach (TreeNode parent in new[] { tv.Nodes[0].Nodes[0].Nodes[0], tv.Nodes[0].Nodes[0], tv.Nodes[0] })
                {
                    tv.SelectedNode = parent;
                    ug.Rows[0].Activated = true;
                    Press("btnDelete");
                    Assert.Empty(parent.Nodes);
                }
                Assert.Equal("本次操作成功，受影响的节点有：C01010101", MessageBoxes.Texts[1]);

                // Without 显示方法 the tree holds no function node.
                Sql("INSERT INTO PT_DEFIND_MODELS VALUES ('C0102','项目2','Prj2','C01',2,'C','','d')",
                    "INSERT INTO PT_DEFIND_MODELS VALUES ('C010201','类3','Cls3','C0102',3,'C','','d')",
                    "INSERT INTO PT_DEFIND_FUNS VALUES ('C01020101','方法4','Fun4','C010201','C','d','')");
                // A new project and class give the tree a class again, and function display is
                // turned off before reloading.
                Get<ComboBox>(f, "cobTreeDisplayFunc").SelectedIndex = 0;
                Click(f, "btnLoad");
                tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0];
                ug.Rows[0].Activated = true;
                MessageBoxes.Clear();
                MessageBoxes.Answer = DialogResult.Yes;
                // The function is deleted through its grid row alone, although the tree holds no
                // node for it.
                Press("btnDelete");
                Assert.Equal(new[] { "您确定要删除？", "本次操作成功，受影响的节点有：C01020101" }, MessageBoxes.Texts);
                Assert.Equal(0, Query("SELECT FID FROM PT_DEFIND_FUNS WHERE FID='C01020101'").Rows.Count);
            }
        }

        [Fact]
        public void Tree_menu_exports_the_selected_node()
        {
            using (FrmDefind f = OpenWithSolution())
            {
                TreeView tv = Load(f);
                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                FrmExpDoc shown = null;
                // Records the export dialog and closes it at once, so the modal call returns.
                OnDialog(d => d is FrmExpDoc, d => { shown = (FrmExpDoc)d; d.Close(); });
                Menu(f, "contextMenuStrip2", "menuExpDoc");
                // The export gets the node's MID and its ENG_NAME, not its NAME_.
                Assert.Equal("C0101", shown.sID);
                Assert.Equal("Prj", shown.sName);
            }
        }
    }
}
