/*
 * Loads field definitions from XML and opens the form wizard and document export dialogs for this
 * designer window. Each DBField child node becomes both a row in dataTable1 and a DBField object
 * appended to MyModelData. The form-wizard button hands that collected MyModelData, together with
 * MyFormStruct, to a modal wizard. The export button opens a modal export dialog for the selected
 * project tree node.
 */
using Core.Dev.DB;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Core.Dev.ComponentLibrary.Model;
using Core.Dev.ComponentLibrary.View;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using Core.Dev.ComponentLibrary.Design;
using Infragistics.Win.UltraWinToolbars;


namespace Core.Dev.ComponentLibrary.Design
{
    public partial class FrmDefind : Form
    {
        /// <summary>
        /// 从配置文件中读取字段定义并且输出到数据表中
        /// </summary>
        /// <param name="xn">配置文件</param>
        private void FillPropertyFromXML(XmlNode xn)
        {
            string varAttribute;
            foreach (XmlNode item in xn.ChildNodes)
            {
                // Only DBField children are read, in document order. Each one adds exactly one
                // table row and one MyModelData entry, so the two stay in step.
                if (item.Name == "DBField")
                {
                    DataRow row = dataTable1.NewRow();
                    DBField dbField = new DBField();

                    // An absent attribute leaves both the column and the DBField property unset.
                    // Convert.ToInt16 throws on text that is not a number or on values above
                    // 32767, such as XH="40000". The throw happens before Rows.Add, so neither the
                    // row nor the field is stored.
                    if (item.Attributes["XH"] != null)
                    {
                        row["XH"] = item.Attributes["XH"].Value;
                        dbField.XH = Convert.ToInt16(item.Attributes["XH"].Value);
                    }
                        

                    if (item.Attributes["Name"] != null)
                    {
                        row["NAME"] = item.Attributes["Name"].Value;
                        dbField.Name = item.Attributes["Name"].Value;
                    }

                    if (item.Attributes["Type"] != null)
                    {
                        row["TYPE"] = item.Attributes["Type"].Value;
                        dbField.Type = item.Attributes["Type"].Value;
                    }

                    if (item.Attributes["Length"] != null)
                    {
                        // An empty Length falls back to 8: Length="" gives LENGTH "8" and Length
                        // 8. A missing Length attribute leaves both unset.
                        varAttribute = "8";
                        if (item.Attributes["Length"].Value != "")
                            varAttribute = item.Attributes["Length"].Value;
                        row["LENGTH"] = varAttribute;
                        dbField.Length = Convert.ToInt32(varAttribute);
                    }

                    if (item.Attributes["Comment"] != null)
                    {
                        row["COMMENT"] = item.Attributes["Comment"].Value;
                        dbField.Comment = item.Attributes["Comment"].Value;
                    }

                    if (item.Attributes["IsPkey"] != null)
                    {
                        // Empty flags default to FALSE. Convert.ToBoolean accepts only "true" or
                        // "false" in any case, so "1" or "Y" throws FormatException.
                        varAttribute = "FALSE";
                        if (item.Attributes["IsPkey"].Value != "")
                            varAttribute = item.Attributes["IsPkey"].Value;
                        row["ISPKEY"] = varAttribute;
                        dbField.IsPkey =  Convert.ToBoolean( varAttribute);
                    }

                    if (item.Attributes["IsQuery"] != null)
                    {
                        varAttribute = "FALSE";
                        if (item.Attributes["IsQuery"].Value != "")
                            varAttribute = item.Attributes["IsQuery"].Value;
                        row["ISQUERY"] = varAttribute;
                        dbField.IsQuery = Convert.ToBoolean(varAttribute);
                    }
                    if (item.Attributes["IsEdit"] != null)
                    {
                        varAttribute = "FALSE";
                        if (item.Attributes["IsEdit"].Value != "")
                            varAttribute = item.Attributes["IsEdit"].Value;
                        row["ISEDIT"] = varAttribute;
                        dbField.IsEdit = Convert.ToBoolean(varAttribute);
                    }
                    // SQLID is written only to the table; no DBField property is set from it.
                    if (item.Attributes["SQLID"] != null)
                    {
                        row["SQLID"] = item.Attributes["SQLID"].Value;
                    }
                    

                    // The row and the model entry are stored only after every attribute has been
                    // parsed.
                    dataTable1.Rows.Add(row);
                    MyModelData.Add(dbField);
                    
                }
            }

        }


        /// <summary>
        /// 创建表单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateForm_Click(object sender, EventArgs e)
        {
            // The wizard gets the current MyModelData and MyFormStruct, so fields should be loaded
            // before this button is used.
            FrmSetWizard fm = new FrmSetWizard();
            fm.ModelData = MyModelData;
            fm.formStruct = MyFormStruct;
            fm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            fm.Dispose();
        }


        /// <summary>
        /// 导出文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {

            FrmExpDoc fm = new FrmExpDoc();
            TreeNode node = tvProject.SelectedNode;
            // With no tree node selected, nothing is exported.
            if (node == null)
                return;

            // The node's Name is passed as the document ID and its Text as the display name.
            fm.sID = node.Name;
            fm.sName = node.Text;
            fm.ShowDialog();
            fm.Dispose();
        }


        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose; base.Dispose runs
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
