/*
 * Edits the flow behind a FuncFlowBase component. The constructor fills the unit panel from the
 * XML file named by the component's Config, or starts an empty flow when that file is missing or
 * its config does not accept it. The buttons then add, delete or reset units, and a property grid
 * shows the flow's settings. Saving writes the panel to a chosen file and points Config at it, so
 * opening the form again on the same component loads that file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 功能流程设置
    /// </summary>
    public partial class FrmFuncFlowSet : Form
    {
        //设置的功能流程组件
        private FuncFlowBase _funcFlow;

        public FrmFuncFlowSet(FuncFlowBase funcFlow)
        {
            InitializeComponent();
            // The component is kept so that btnSave can point its Config at the saved file.
            _funcFlow = funcFlow;

            //Config指定的文件存在时装载该流程，否则新建流程
            if (File.Exists(_funcFlow.Config))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(_funcFlow.Config);
                // Only the root element's children are handed to the config. When LoadXml reports
                // false, a new empty flow is shown instead of the file's. A file that is not
                // well-formed XML makes Load above throw, and nothing in this constructor catches
                // it.
                if (this.myUclFuncUnitPanel.myConfig.LoadXml(xDoc.DocumentElement.ChildNodes))
                    this.myUclFuncUnitPanel.LoadNewFlow();
                else
                    this.myUclFuncUnitPanel.InitNewFlow();
            }
            else
            {
                this.myUclFuncUnitPanel.InitNewFlow();
            }
            // The grid is set only after loading, so it shows the FlowConfig that the load or the
            // new flow left in myConfig.
            this.myPropertyGrid.SelectedObject = this.myUclFuncUnitPanel.myConfig.FlowConfig;
        }

        /// <summary>
        /// 新建流程
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // After the reset the grid is pointed at FlowConfig again, so it shows the new flow's
            // settings.
            this.myUclFuncUnitPanel.InitNewFlow();
            this.myPropertyGrid.SelectedObject = this.myUclFuncUnitPanel.myConfig.FlowConfig;
        }

        /// <summary>
        /// 编辑流程名称及描述
        /// </summary>
        private void btnFlow_Click(object sender, EventArgs e)
        {
            this.myPropertyGrid.SelectedObject = this.myUclFuncUnitPanel.myConfig.FlowConfig;
        }

        /// <summary>
        /// 添加功能单元，程序集在当前目录的Output\FunctionUnit\下
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DlgFuncUnitLoad dlg = new DlgFuncUnitLoad();
            // This is the process working directory, which can differ from the application folder
            // that FuncUnitBase.DoRun loads unit assemblies from.
            dlg.myPath = System.Environment.CurrentDirectory;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result adds the unit the dialog picked; any other result leaves the
                // panel as it was.
                this.myUclFuncUnitPanel.AddNewUnit(dlg.myUnit);
            }
        }

        /// <summary>
        /// 删除选中单元
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.myUclFuncUnitPanel.DeleteSelectedUnit();
        }

        /// <summary>
        /// 保存流程，Config指向保存的文件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "流程文件(*.xml)|*.xml";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Config changes only after Save returns, so if saving throws, the component still
                // names the old file. A cancelled dialog changes nothing.
                this.myUclFuncUnitPanel.Save(sfd.FileName);
                _funcFlow.Config = sfd.FileName;
            }
        }

        /// <summary>
        /// 属性修改后重绘连线
        /// </summary>
        private void myPropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Every property edit repaints the whole panel, whichever object the grid is showing.
            this.myUclFuncUnitPanel.Refresh();
        }
    }
}
