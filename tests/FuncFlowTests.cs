/*
 * Drives the function-flow component end to end. When the class loads, a small unit assembly is
 * compiled into a temp folder and also copied beside the test binaries. Flows are designed in the
 * setup form, saved to XML, read back and run by FuncFlowBase.DoRun. Each Step unit appends its
 * Start value to an AppDomain data slot named trail, so RunFlow can return the order in which
 * units ran, while MessageBoxes records every message shown. Private fields and click handlers are
 * reached by reflection, and modal dialogs are driven by a WinForms Timer that acts once the
 * dialog is visible.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Drawing.Design;
using System.Windows.Forms;
using Core.Dev.ComponentLibrary.Event;
using Microsoft.CSharp;
using Xunit;

namespace Core.Dev.ComponentLibrary.Tests
{
    public class FuncFlowTests
    {
        // 测试用功能单元程序集：Step 记下自己的 Start，返回 End 的第一个值
        const string UnitSource = @"using Core.Dev.ComponentLibrary.Event;
public class Step : FuncUnitBase {
    public Step() { Caption = ""步骤""; }
    protected override FuncUnitResult Run() {
        System.AppDomain.CurrentDomain.SetData(""trail"", System.AppDomain.CurrentDomain.GetData(""trail"") + Start.ToString() + "";"");
        FuncUnitResult r = new FuncUnitResult(); r.End = End[0]; return r;
    }
}
public class Other { }";

        // Dir\Output\FunctionUnit\Units.dll：设计时从 Dir 找；运行时不论当前目录，从程序目录下的 FunctionUnit 找
        static readonly string Dir = BuildUnits();

        /// <summary>
        /// Uses a fresh GUID-named temp directory with Output\FunctionUnit inside it, and
        /// references only the FuncUnitBase assembly. Empty Errors is asserted, so a compile
        /// failure breaks the static initializer and thus every test. The copy under the base
        /// directory overwrites any left from an earlier run.
        /// </summary>
        static string BuildUnits()
        {
            string dir = Path.Combine(Path.GetTempPath(), "funcflow-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Output", "FunctionUnit"));
            CompilerParameters cp = new CompilerParameters(new[] { typeof(FuncUnitBase).Assembly.Location });
            cp.OutputAssembly = Path.Combine(dir, "Output", "FunctionUnit", "Units.dll");
            CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromSource(cp, UnitSource);
            Assert.Empty(cr.Errors);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FunctionUnit"));
            File.Copy(cp.OutputAssembly, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FunctionUnit", "Units.dll"), true);
            return dir;
        }

        /// <summary>
        /// Reads a private instance field by its exact name; a renamed field makes GetField return
        /// null and the call throw.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a private click handler with a null sender and EventArgs.Empty, as a button click
        /// would.
        /// </summary>
        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Resets the messages and the trail, then runs with Dir as the current directory, which
        /// finally restores even when DoRun throws. For example, Start, then a unit with Start 0
        /// and End 100, then End gives "0;".
        /// </summary>
        static string RunFlow(string config)
        {
            MessageBoxes.Clear();
            AppDomain.CurrentDomain.SetData("trail", "");
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Dir;
            try { new FuncFlowBase { Config = config }.DoRun(); }
            finally { Environment.CurrentDirectory = cwd; }
            return (string)AppDomain.CurrentDomain.GetData("trail");
        }

        /// <summary>
        /// Every Unit gets the same shared attributes (Units.dll, class Step, position and image)
        /// plus the caller's ID, Type, Start and End, and the GUID file name keeps runs apart.
        /// </summary>
        static string WriteFlow(params string[] units)
        {
            string path = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<FuncFlow><Flow ID=\"F\" Caption=\"\" Description=\"\"/><Units>" + string.Concat(units.Select(u =>
                "<Unit Caption=\"\" Description=\"\" X=\"1\" Y=\"0\" ImageKey=\"2\" AssemblyName=\"Units.dll\" ClassName=\"Step\" " + u + "/>")) + "</Units></FuncFlow>");
            return path;
        }

        /// <summary>
        /// A unit's End value names the Start of the unit that runs next; Start ends at 0, and End
        /// starts at 100, the value where the DoRun test expects a run to stop.
        /// </summary>
        const string StartUnit = "ID=\"U0001\" Type=\"Start\" Start=\"0\" End=\"0\"";
        const string EndUnit = "ID=\"U0002\" Type=\"End\" Start=\"100\" End=\"100\"";

        [Fact]
        public void Designed_flow_with_a_loaded_unit_saves_loads_back_and_runs()
        {
            MessageBoxes.Clear();
            FuncFlowBase flow = new FuncFlowBase();
            FrmFuncFlowSet frm = new FrmFuncFlowSet(flow);
            UclFuncUnitPanel panel = Field<UclFuncUnitPanel>(frm, "myUclFuncUnitPanel");
            // A new setup form begins with only the Start and End units.
            Assert.Equal("Start,End", string.Join(",", panel.myConfig.UnitsConfig.Select(u => u.Type)));

            // 添加单元：对话框列出程序集中的 FuncUnitBase 子类，确定后加入面板
            string listed = null;
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Dir;
            // btnAdd_Click blocks in a modal dialog, so this timer, ticking on the same UI thread
            // inside that modal loop, waits until the dialog is visible, selects the first file
            // and confirms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                DlgFuncUnitLoad dlg = Application.OpenForms.OfType<DlgFuncUnitLoad>().FirstOrDefault();
                if (dlg == null || !dlg.Visible) return;
                timer.Stop();
                Field<ListView>(dlg, "myFileList").Items[0].Selected = true;
                // Each class is recorded as name/caption; only Step is expected, so Other, which
                // doesn't derive from FuncUnitBase, must not be listed.
                listed = string.Join(",", Field<ListView>(dlg, "myFUList").Items.Cast<ListViewItem>().Select(i => i.Text + "/" + i.SubItems[1].Text));
                Click(dlg, "btnOK_Click");
            };
            timer.Start();
            try { Click(frm, "btnAdd_Click"); }
            finally { Environment.CurrentDirectory = cwd; }
            Assert.Equal("Step/步骤", listed);

            FuncUnitBase unit = panel.myConfig.UnitsConfig[2];
            // The added unit takes the next ID after U0001 and U0002.
            Assert.Equal("U0003", unit.ID);
            Assert.Equal("Units.dll", unit.AssemblyName);
            unit.Location = new System.Drawing.Point(1, 2);
            // Linking Start 0 to End 100 makes the saved flow run Start, then this unit, then End.
            unit.Start = 0;
            unit.End = new System.Collections.Generic.List<int> { 100 };
            // The characters <&> check that XML-special text survives saving and loading.
            panel.myConfig.FlowConfig.Description = "说明<&>";

            string path = Path.Combine(Dir, "designed.xml");
            panel.Save(path);
            flow.Config = path;
            FrmFuncFlowSet again = new FrmFuncFlowSet(flow);
            BaseFuncFlowConfig loaded = Field<UclFuncUnitPanel>(again, "myUclFuncUnitPanel").myConfig;
            // Joins every saved property, so anything lost in the round trip shows up as a
            // sequence mismatch.
            Func<FuncUnitBase, string> text = u => string.Join("|", u.ID, u.Caption, u.Description, u.Start, string.Join("@", u.End),
                u.Location, u.Type, u.ImageKey, u.AssemblyName, u.ClassName);
            Assert.Equal(panel.myConfig.UnitsConfig.Select(text), loaded.UnitsConfig.Select(text));
            Assert.Equal("说明<&>", loaded.FlowConfig.Description);
            Assert.Equal(panel.myConfig.FlowConfig.ID, loaded.FlowConfig.ID);

            // The run is expected to record one step with Start 0 and to show no message.
            Assert.Equal("0;", RunFlow(path));
            Assert.Empty(MessageBoxes.Texts);
        }

        [Fact]
        public void Design_host_Config_editor_opens_the_flow_dialog_and_OK_gives_the_saved_path()
        {
            MessageBoxes.Clear();
            // DesignHost is a private static method that returns a form holding the PropertyGrid
            // with a FuncFlowBase selected.
            Form host = (Form)typeof(FuncFlowBase).Assembly.GetType("Core.Dev.ComponentLibrary.Program")
                .GetMethod("DesignHost", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            PropertyGrid grid = host.Controls.OfType<PropertyGrid>().First();
            FuncFlowBase flow = (FuncFlowBase)grid.SelectedObject;
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null) item = item.Parent;
            // From the root item the search goes one category level down to the Config property.
            item = item.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).First(i => i.Label == "Config");
            ITypeDescriptorContext context = (ITypeDescriptorContext)item;
            UITypeEditor editor = (UITypeEditor)item.PropertyDescriptor.GetEditor(typeof(UITypeEditor));

            string path = Path.Combine(Dir, "host.xml");
            bool opened = false;
            // The timer saves the open flow form's design, points Config at the file and closes
            // the form with OK.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                FrmFuncFlowSet frm = Application.OpenForms.OfType<FrmFuncFlowSet>().FirstOrDefault();
                if (frm == null || !frm.Visible) return;
                timer.Stop();
                opened = true;
                Field<UclFuncUnitPanel>(frm, "myUclFuncUnitPanel").Save(path);
                flow.Config = path;
                frm.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // EditValue blocks in the modal form until the timer sets DialogResult, then must
            // return the saved path.
            Assert.Equal(path, editor.EditValue(context, (IServiceProvider)context, null));
            Assert.True(opened);
            Assert.Equal(path, flow.Config);

            // 没有设计宿主时不打开
            grid.SelectedObject = new FuncFlowBase { Config = "x" };
            // With a null service provider the editor must return the given value as is, without
            // opening the form.
            Assert.Equal("x", editor.EditValue((ITypeDescriptorContext)grid.SelectedGridItem, null, "x"));
            Assert.Empty(MessageBoxes.Texts.Where(t => t != "保存成功！"));
        }

        [Fact]
        public void DoRun_follows_links_until_100_and_reports_broken_flows()
        {
            // 单元按 End→Start 的连线执行，而不是按文件中的顺序
            Assert.Equal("0;2;1;", RunFlow(WriteFlow(StartUnit, "ID=\"U0003\" Type=\"Unit\" Start=\"1\" End=\"100\"",
                "ID=\"U0004\" Type=\"Unit\" Start=\"0\" End=\"2\"", "ID=\"U0005\" Type=\"Unit\" Start=\"2\" End=\"1\"", EndUnit)));
            Assert.Empty(MessageBoxes.Texts);

            // End -1 matches no Start, so only the first step runs and a single error message
            // appears.
            Assert.Equal("0;", RunFlow(WriteFlow(StartUnit, "ID=\"U0003\" Type=\"Unit\" Start=\"0\" End=\"-1\"", EndUnit)));
            Assert.Equal(new[] { "流程执行异常！" }, MessageBoxes.Texts);

            // A unit whose End leads back to its own Start 0 repeats, and the run must stop after
            // exactly 100 steps with a warning.
            Assert.Equal(100, RunFlow(WriteFlow(StartUnit, "ID=\"U0003\" Type=\"Unit\" Start=\"0\" End=\"0\"", EndUnit)).Split(';').Length - 1);
            Assert.Equal(new[] { "流程执行可能出现错误，请检查！" }, MessageBoxes.Texts);

            // A missing Start unit, a missing End unit and a missing file each give exactly one
            // message.
            RunFlow(WriteFlow("ID=\"U0003\" Type=\"Unit\" Start=\"0\" End=\"100\"", EndUnit));
            Assert.Equal(new[] { "流程未配置起点！" }, MessageBoxes.Texts);
            RunFlow(WriteFlow(StartUnit, "ID=\"U0003\" Type=\"Unit\" Start=\"0\" End=\"100\""));
            Assert.Equal(new[] { "流程未配置终点！" }, MessageBoxes.Texts);
            RunFlow(Path.Combine(Dir, "none.xml"));
            Assert.Equal(new[] { "文件不存在！" }, MessageBoxes.Texts);

            // `flow` started without FILE
            MessageBoxes.Clear();
            // Program.Main is called with just "flow" and no file, and it must ask for Config to
            // be set first.
            typeof(FuncFlowBase).Assembly.GetType("Core.Dev.ComponentLibrary.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "flow" } });
            Assert.Equal(new[] { "请先配置流程的Config属性！" }, MessageBoxes.Texts);
        }

        [Fact]
        public void Deleting_the_selected_unit_keeps_the_end_unit()
        {
            MessageBoxes.Clear();
            FrmFuncFlowSet frm = new FrmFuncFlowSet(new FuncFlowBase());
            UclFuncUnitPanel panel = Field<UclFuncUnitPanel>(frm, "myUclFuncUnitPanel");
            // A third, plain unit at cell (2,0) gives the delete button something it may remove.
            panel.AddNewUnit(new FuncUnitBase { Location = new System.Drawing.Point(2, 0) });
            UclFuncUnit[] ucls = panel.Controls.Cast<UclFuncUnit>().ToArray();

            // Deleting the selected plain unit removes it from both the config and the panel.
            ucls[2].CurrSelect = true;
            Click(frm, "btnDelete_Click");
            Assert.Equal(new[] { "U0001", "U0002" }, panel.myConfig.UnitsConfig.Select(u => u.ID));
            Assert.Equal(2, panel.Controls.Count);

            // Index 1 is the End unit, and deleting it must change nothing.
            ucls[1].CurrSelect = true;
            Click(frm, "btnDelete_Click");
            Assert.Equal(new[] { "U0001", "U0002" }, panel.myConfig.UnitsConfig.Select(u => u.ID));
            Assert.Equal(2, panel.Controls.Count);

            // Paint handlers after the panel's own drawing get a usable Graphics
            bool painted = false;
            // The handler draws with e.Graphics to prove it is still usable after the panel's own
            // painting.
            panel.Paint += (s, e) => { e.Graphics.DrawLine(System.Drawing.Pens.Black, 0, 0, 1, 1); painted = true; };
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(10, 10))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { new PaintEventArgs(g, panel.ClientRectangle) });
            Assert.True(painted);
        }

        [Fact]
        public void A_pressed_unit_shows_in_the_property_grid_with_its_editor_button_inside()
        {
            using (FrmFuncFlowSet frm = new FrmFuncFlowSet(new FuncFlowBase()))
            {
                // A fixed form position keeps the point 200 pixels left of the panel, used below,
                // on screen.
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new System.Drawing.Point(400, 300);
                frm.Show();
                UclFuncUnit end = Field<UclFuncUnitPanel>(frm, "myUclFuncUnitPanel").Controls.Cast<UclFuncUnit>().Last();
                // A left press on the End unit must show that unit in the property grid.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(end, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                PropertyGrid grid = frm.myPropertyGrid;
                Assert.Equal(EFuncUnitType.End, ((FuncUnitBase)grid.SelectedObject).Type);
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // Selecting the End property makes the grid show its editor button.
                grid.SelectedGridItem = root.GridItems[0].GridItems["End"];
                // DoEvents lets the grid create and place the button before it is measured.
                Application.DoEvents();

                Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
                // Recursively yields every child control at any depth; the lambda is declared null
                // first so it can call itself.
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                // Exactly one button must be visible, and its screen rectangle must lie inside the
                // grid's client area.
                Button more = all(grid).OfType<Button>().Single(b => b.Visible);
                Assert.True(grid.ClientRectangle.Contains(grid.RectangleToClient(more.RectangleToScreen(more.ClientRectangle))));

                // released left of the panel, the unit stays in its cell
                MessageBoxes.Clear();
                // The cursor is put 200 pixels left of the panel, outside it, before the release
                // is raised.
                Cursor.Position = end.Parent.PointToScreen(new System.Drawing.Point(-200, 150));
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(end, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                // The release must give one out-of-range message and leave the unit at cell (1,1).
                Assert.Equal(new[] { "超出范围！" }, MessageBoxes.Texts);
                Assert.Equal(new System.Drawing.Point(1, 1), end.myUnitBase.Location);
            }
        }

        [Fact]
        public void CodeDom_serializer_writes_the_Config_assignment()
        {
            DesignSurface surface = new DesignSurface();
            surface.BeginLoad(typeof(Form));
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            // The component is created through the designer host, so it gets the site name
            // funcFlow1 used in the generated code.
            FuncFlowBase flow = (FuncFlowBase)host.CreateComponent(typeof(FuncFlowBase), "funcFlow1");
            flow.Config = "flow.xml";
            flow.Caption = "标题";

            DesignerSerializationManager manager = new DesignerSerializationManager(surface);
            using (manager.CreateSession())
            {
                // 设计器加载器的那一份：CodeDom 序列化提供者
                ((IDesignerSerializationManager)manager).AddSerializationProvider((IDesignerSerializationProvider)Activator.CreateInstance(
                    typeof(CodeDomSerializer).Assembly.GetType("System.ComponentModel.Design.Serialization.CodeDomSerializationProvider"), true));
                CodeDomSerializer serializer = (CodeDomSerializer)manager.GetSerializer(typeof(FuncFlowBase), typeof(CodeDomSerializer));
                // Each statement the serializer returns is rendered as C# and searched for the
                // Config and Caption assignments.
                CodeStatementCollection statements = (CodeStatementCollection)serializer.Serialize(manager, flow);
                StringWriter code = new StringWriter();
                foreach (CodeStatement st in statements)
                    new CSharpCodeProvider().GenerateCodeFromStatement(st, code, new CodeGeneratorOptions());
                Assert.Contains("this.funcFlow1.Config = \"flow.xml\";", code.ToString());
                Assert.Contains("this.funcFlow1.Caption = \"标题\";", code.ToString());
            }
        }
    }
}
