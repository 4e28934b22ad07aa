/*
 * Holds one function flow's settings, namely its header information and the list of function
 * units, and fills them from XML. LoadXml reads a "Flow" node into FlowConfig and turns each child
 * of a "Units" node into a FuncUnitBase. Units are appended to whatever the list already holds.
 * RemoveUnit deletes units by ID. FuncFlowConfig is the plain ID, caption, description and config
 * holder behind FlowConfig.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 功能流程总体配置：流程信息及其功能单元
    /// </summary>
    [Serializable]
    public class BaseFuncFlowConfig
    {
        /// <summary>
        /// Created up front so LoadXml can write into it directly. Only assigning null through the
        /// setter leaves it empty.
        /// </summary>
        private FuncFlowConfig _flowConfig = new FuncFlowConfig();
        /// <summary>
        /// 流程信息
        /// </summary>
        public FuncFlowConfig FlowConfig
        {
            get { return _flowConfig; }
            set { _flowConfig = value; }
        }

        private List<FuncUnitBase> _unitsConfig = new List<FuncUnitBase>();
        /// <summary>
        /// 功能单元配置
        /// </summary>
        public List<FuncUnitBase> UnitsConfig
        {
            get { return _unitsConfig; }
            set { _unitsConfig = value; }
        }

        /// <summary>
        /// 删除功能单元
        /// </summary>
        /// <param name="id">功能单元ID</param>
        public void RemoveUnit(string id)
        {
            // Every unit with a matching ID is removed, and an unknown ID removes nothing.
            _unitsConfig.RemoveAll(delegate(FuncUnitBase fub) { return fub.ID == id; });
        }

        /// <summary>
        /// 装载配置（UclFuncUnitPanel.Save 写出的 Flow 与 Units 节点）
        /// </summary>
        /// <param name="nodes">FuncFlow 下的节点</param>
        /// <returns>是否装载成功</returns>
        public bool LoadXml(XmlNodeList nodes)
        {
            // A missing attribute or a bad number or enum name throws, and the exception is caught
            // below. Units added before the failure stay in the list.
            try
            {
                foreach (XmlNode node in nodes)
                {
                    // Node names other than "Flow" and "Units" are ignored.
                    if (node.Name == "Flow")
                    {
                        _flowConfig.ID = node.Attributes["ID"].Value;
                        _flowConfig.Caption = node.Attributes["Caption"].Value;
                        _flowConfig.Description = node.Attributes["Description"].Value;
                    }
                    else if (node.Name == "Units")
                    {
                        foreach (XmlNode xUnit in node.ChildNodes)
                        {
                            FuncUnitBase fub = new FuncUnitBase();
                            fub.ID = xUnit.Attributes["ID"].Value;
                            fub.Caption = xUnit.Attributes["Caption"].Value;
                            fub.Description = xUnit.Attributes["Description"].Value;
                            fub.Start = Convert.ToInt32(xUnit.Attributes["Start"].Value);
                            //后继单元以'@'连接
                            fub.End = new List<int>();
                            // For example, "3@5@" gives [3, 5], and an empty string gives an empty
                            // list.
                            foreach (string end in xUnit.Attributes["End"].Value.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                fub.End.Add(Convert.ToInt32(end));
                            }
                            //X、Y为单元格
                            fub.Location = new Point(Convert.ToInt32(xUnit.Attributes["X"].Value), Convert.ToInt32(xUnit.Attributes["Y"].Value));
                            // Enum.Parse is case-sensitive here and throws on unknown names,
                            // ending the whole load with false.
                            fub.Type = (EFuncUnitType)Enum.Parse(typeof(EFuncUnitType), xUnit.Attributes["Type"].Value);
                            fub.ImageKey = Convert.ToInt32(xUnit.Attributes["ImageKey"].Value);
                            fub.AssemblyName = xUnit.Attributes["AssemblyName"].Value;
                            fub.ClassName = xUnit.Attributes["ClassName"].Value;
                            _unitsConfig.Add(fub);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and the caller only gets false.
                MessageBox.Show("流程配置读取失败：" + ex.Message);
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 功能流程信息
    /// </summary>
    [Serializable]
    public class FuncFlowConfig : IFuncFlow
    {
        #region IFuncFlow 成员

        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _caption;
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// LoadXml never sets Config, so it keeps whatever was assigned elsewhere.
        /// </summary>
        private string _config;
        public string Config
        {
            get { return _config; }
            set { _config = value; }
        }
        #endregion
    }
}
