/*
 * Main picks what to start from the first command-line argument. DesignHost builds the window for
 * design mode: a DesignSurface with a root form, a FuncFlowBase component and two editable
 * controls, beside a PropertyGrid that follows the designer's selection.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Core.Dev.ComponentLibrary.Event;

namespace Core.Dev.ComponentLibrary
{
    static class Program
    {
        /// <summary>
        /// 程序入口: 无参数 FrmDefind; sql FrmSqlManage; design 设计宿主; flow FILE 运行流程
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The match is exact and case-sensitive, so "SQL" or "Design" fall through to the
            // usage message. Only flow reads a second argument.
            string mode = args.Length > 0 ? args[0] : "";
            switch (mode)
            {
                case "":
                    Application.Run(new Design.FrmDefind());
                    break;
                case "sql":
                    Application.Run(new Config.FrmSqlManage());
                    break;
                case "design":
                    Application.Run(DesignHost());
                    break;
                case "flow":
                    // With no file argument, Config is empty. The flow runs on this thread without
                    // any window or message loop, and Main returns when DoRun does.
                    new FuncFlowBase { Config = args.Length > 1 ? args[1] : "" }.DoRun();
                    break;
                default:
                    // The usage text goes to standard error, and the process still ends with exit
                    // code 0.
                    Console.Error.WriteLine("usage: Core.Dev.ComponentLibrary.exe [sql | design | flow FILE]");
                    break;
            }
        }

        /// <summary>
        /// 设计宿主：DesignSurface 承载一个 FuncFlowBase，PropertyGrid 显示它（Config 的"..."打开流程设置）
        /// </summary>
        static Form DesignHost()
        {
            DesignSurface surface = new DesignSurface();
            // Loading with a type makes the surface create a Form as its root component. The host
            // and selection services used below are taken from the surface after this.
            surface.BeginLoad(typeof(Form));
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            // The component is created through the host, so it is sited in the design container
            // rather than being a bare object.
            FuncFlowBase flow = (FuncFlowBase)host.CreateComponent(typeof(FuncFlowBase));

            PropertyGrid grid = new PropertyGrid();
            grid.Dock = DockStyle.Right;
            grid.Width = 300;
            grid.SelectedObject = flow;
            // Mono 的 PropertyGrid 只从组件的 Site 取服务：把表格自带的编辑器服务（其内部的 PropertyGridView）加到宿主上
            host.AddService(typeof(IWindowsFormsEditorService), grid.Controls[0].Controls[0]);
            // 编辑控件：在设计面上选中后 PropertyGrid 编辑其属性（Items 的"..."打开数据项编辑器）；选中窗体空白处回到 FuncFlowBase
            Control cb = (Control)host.CreateComponent(typeof(View.E_ComboBox)), dtp = (Control)host.CreateComponent(typeof(View.Q_DateTimePicker));
            // Both controls start at the form's origin, so the picker is moved 40 pixels down to
            // keep it clear of the combo box.
            dtp.Top = 40;
            ((Form)host.RootComponent).Controls.AddRange(new Control[] { cb, dtp });
            ISelectionService sel = (ISelectionService)host.GetService(typeof(ISelectionService));
            // Only PrimarySelection is read, so when several controls are selected the grid shows
            // just the primary one.
            sel.SelectionChanged += delegate { grid.SelectedObject = sel.PrimarySelection == host.RootComponent ? flow : sel.PrimarySelection; };
            Control view = (Control)surface.View;
            view.Dock = DockStyle.Fill;

            Form frm = new Form();
            frm.Text = "设计";
            frm.Size = new System.Drawing.Size(900, 500);
            frm.Controls.Add(view);
            // The grid is added after the fill-docked view. Because WinForms docks the last-added
            // control first, the grid takes its 300-pixel strip on the right and the view fills
            // the rest.
            frm.Controls.Add(grid);
            return frm;
        }
    }
}
