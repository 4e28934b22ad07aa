/*
 * Runs a function flow described by an XML configuration file whose path is held in Config. DoRun
 * checks the path and loads the file into a new BaseFuncFlowConfig stored in MyConfig. It then
 * requires that the configuration contains both a Start-type and an End-type unit, and hands
 * control to RunNextUnit starting from code 0. RunNextUnit repeatedly picks the unit whose Start
 * equals the current code, calls SetParameter and that unit's DoRun, and follows the End code from
 * its result until it reaches 100 or -1. Problems are reported in a message box and end the run
 * rather than propagating.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Xml;

namespace Core.Dev.ComponentLibrary.Event
{
    [DesignerSerializer(typeof(ClsFuncFlowCodeDom),
        typeof(CodeDomSerializer))]
    public class FuncFlowBase : Component,IFuncFlow
    {
        /// <summary>
        /// Owned container created by InitializeComponent and disposed together with this component
        /// in Dispose.
        /// </summary>
        private IContainer components = null;

        public FuncFlowBase()
        {
            InitializeComponent();
        }

        public FuncFlowBase(IContainer container)
        {
            // Adding this component to the supplied container lets the container dispose it along
            // with itself.
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        string _ID;
        /// <summary>
        /// 功能流程ID
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        string _caption;
        /// <summary>
        /// 功能流程标题
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        string _description;
        /// <summary>
        /// 功能流程描述
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _config;
        /// <summary>
        /// 总配置信息，配置文件名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true), Category("Core"), Editor(typeof(ClsFuncFlowSet), typeof(System.Drawing.Design.UITypeEditor)),
        EditorBrowsable(EditorBrowsableState.Never)]
        public string Config
        {
            get { return _config; }
            set { _config = value; }
        }

        /// <summary>
        /// Starts empty; DoRun replaces it with a newly loaded instance on each run that gets past
        /// the path checks, so the lookups below see the last loaded file.
        /// </summary>
        BaseFuncFlowConfig _myConfig = new BaseFuncFlowConfig();
        /// <summary>
        /// 我的总体配置
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseFuncFlowConfig MyConfig
        {
            get { return _myConfig; }
            set { _myConfig = value; }
        }
        /// <summary>
        /// 应用在子功能流程中对某些参数进行默认赋值（子类可以重写）
        /// </summary>
        public virtual void SetParameter()
        {
        }
        /// <summary>
        /// 执行单一功能流程
        /// </summary>
        public void DoRun()
        {
            // A null or empty path stops the run before any file access.
            if ((_config == null) || (_config.Length == 0))
            {
                MessageBox.Show("请先配置流程的Config属性！");
                return;
            }

            if (!System.IO.File.Exists(_config))
            {
                MessageBox.Show("文件不存在！");
                return;
            }

            try
            {
                //装载配置
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(_config);
                if (xDoc == null || xDoc.ChildNodes.Count == 0) return;
                // A new config object is built so units from an earlier load do not mix with this
                // one; a false result from LoadXml ends the run without a message.
                _myConfig = new BaseFuncFlowConfig();
                if (!_myConfig.LoadXml(xDoc.ChildNodes[0].ChildNodes)) return;
                //开始检验并执行
                FuncUnitBase startUnit = GetUnitByType(EFuncUnitType.Start);
                if (startUnit == null)
                {
                    MessageBox.Show("流程未配置起点！");
                    return;
                }
                FuncUnitBase stopUnit = GetUnitByType(EFuncUnitType.End);
                if (stopUnit == null)
                {
                    MessageBox.Show("流程未配置终点！");
                    return;
                }
                RunNextUnit(0);//默认执行第一位
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return;
            }
        }

        /// <summary>
        /// 依次执行后续功能单元
        /// </summary>
        /// <param name="start">下一个单元开始值</param>
        private void RunNextUnit(int start)
        {
            // The counter caps the run at 100 unit executions so a cycle in the End links cannot
            // loop forever; running out falls through to the warning after the loop.
            int i = 0;
            while (i < 100)//防止最后无法执行到结束单元，陷入死循环
            {
                i++;
                try
                {
                    FuncUnitBase nextUnit = GetUnitByStart(start);
                    if (nextUnit == null)
                    {
                        MessageBox.Show("流程配置错误！");
                        return;
                    }

                    // SetParameter is called again before every unit, so an override can adjust
                    // parameters between steps.
                    SetParameter();
                    //执行
                    FuncUnitResult result = nextUnit.DoRun();

                    // The result's End becomes the next lookup code: 100 ends the loop and -1
                    // reports a failure. Example: if the unit with Start 0 returns End 3 and the
                    // unit with Start 3 returns 100, those two run and the loop returns without
                    // running the End unit (whose Start is 100 in a flow built by the panel).
                    start = result.End;
                    if (start == 100)
                    {
                        return;
                    }
                    else if (start == -1)
                    {
                        MessageBox.Show("流程执行异常！");
                        return;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    return;
                }
            }
            MessageBox.Show("流程执行可能出现错误，请检查！");
        }

        #region 私有方法

        /// <summary>
        /// 根据类型得到对应的功能单元
        /// </summary>
        /// <param name="type">功能单元类型</param>
        /// <returns></returns>
        private FuncUnitBase GetUnitByType(EFuncUnitType type)
        {
            // Linear scan in configuration order; returns the first unit of the given type, or
            // null when there is none.
            foreach (FuncUnitBase unit in MyConfig.UnitsConfig)
            {
                if (unit.Type == type) return unit;
            }
            return null;
        }

        /// <summary>
        /// 根据Start得到对应的功能单元
        /// </summary>
        /// <param name="i">起点代码</param>
        /// <returns></returns>
        private FuncUnitBase GetUnitByStart(int i)
        {
            foreach (FuncUnitBase unit in MyConfig.UnitsConfig)
            {
                // Because Start-type units are skipped, code 0 finds the first ordinary unit with
                // Start 0 rather than the start unit, or null if there is none.
                if (unit.Type == EFuncUnitType.Start) continue;//开始节点不能够作为结束
                if (unit.Start == i)
                    return unit;
            }
            return null;
        }
        #endregion

        private void InitFuncFlowShow()
        {
            
        }
    }
}
