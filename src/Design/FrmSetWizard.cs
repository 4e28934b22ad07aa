/*
 * Generates a C# maintenance-form source file from a class's field definitions. The caller fills
 * ModelData and formStruct, and the load handler adds one grid row per field, with the DBField
 * kept in the row's Tag. Only query or edit fields get a control drop-down, filled from enum names
 * chosen by the field type. A second drop-down holds the return properties for the chosen control
 * and is refilled whenever the control changes. The create button asks for a path and calls
 * WriteFormFile. That method builds declaration and initialization text for each field control and
 * each method menu item, wraps it in a Form class and writes it as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Core.Dev.ComponentLibrary.Model;
using Core.Dev.ComponentLibrary.View;

namespace Core.Dev.ComponentLibrary.Design
{
    /// <summary>
    /// 创建表单: 为查询字段和维护字段选择控件, 生成类的维护窗体源文件
    /// </summary>
    public partial class FrmSetWizard : Form
    {
        /// <summary>
        /// 类的字段定义
        /// </summary>
        public List<DBField> ModelData;
        /// <summary>
        /// 方案、项目、类的名称及类的方法名称, 取第一项
        /// </summary>
        public List<ClientUnit> formStruct;

        public FrmSetWizard()
        {
            InitializeComponent();
        }

        private void FrmSetWizard_Load(object sender, EventArgs e)
        {
            // Without field definitions the grid stays empty, and WriteFormFile later refuses to
            // write.
            if (ModelData == null) return;
            foreach (DBField f in ModelData)
            {
                // Values fill the first five columns in order. The control and return cells start
                // empty and are filled below only for query or edit fields.
                int i = dgvFields.Rows.Add(f.Name, f.Comment, f.Type, f.IsQuery, f.IsEdit);
                DataGridViewRow row = dgvFields.Rows[i];
                // WriteFormFile reads the DBField back from this Tag, because it walks the grid
                // rows rather than ModelData.
                row.Tag = f;
                // 只有查询或维护字段才选择控件, 默认取第一个可用控件
                if (f.IsQuery || f.IsEdit)
                {
                    DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[colControl.Index];
                    cell.Items.AddRange(GetControls(f.Type));
                    // The default is the first name from GetControls. It has to be set before
                    // FillReturns, which picks the return list from this cell's value.
                    cell.Value = cell.Items[0];
                    FillReturns(row);
                }
                else
                {
                    // Rows that are neither query nor edit keep empty, locked drop-downs. Their
                    // values read back as "" but are never used, because AppendControl runs only
                    // for query or edit fields.
                    row.Cells[colControl.Index].ReadOnly = true;
                    row.Cells[colReturn.Index].ReadOnly = true;
                }
            }
        }

        #region 控件及返回属性
        /// <summary>
        /// 字段类型可用的控件, 其余类型按字符串
        /// </summary>
        private static string[] GetControls(string type)
        {
            // A null or unlisted type falls to the default case, so every type other than "NUMBER"
            // and "DATE" is offered the string controls.
            switch (type)
            {
                case "NUMBER":
                    return Enum.GetNames(typeof(NumberControls));
                case "DATE":
                    return Enum.GetNames(typeof(DateControls));
                default:
                    return Enum.GetNames(typeof(StringControls));
            }
        }

        /// <summary>
        /// 按所选控件填充可用的返回属性, 默认取第一个
        /// </summary>
        private void FillReturns(DataGridViewRow row)
        {
            string[] names;
            // Only "ComboBox" and "DateTimePicker" have their own return lists, and any other
            // control name, including an empty value, gets the TextBox returns.
            switch (Convert.ToString(row.Cells[colControl.Index].Value))
            {
                case "ComboBox":
                    names = Enum.GetNames(typeof(ComboBoxReturns));
                    break;
                case "DateTimePicker":
                    names = Enum.GetNames(typeof(DateTimePickerReturns));
                    break;
                default:
                    names = Enum.GetNames(typeof(TextBoxReturns));
                    break;
            }
            DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)row.Cells[colReturn.Index];
            // Clearing the value first means the cell never holds a value that is missing from its
            // new Items list while the list is swapped.
            cell.Value = null;
            cell.Items.Clear();
            cell.Items.AddRange(names);
            cell.Value = cell.Items[0];
        }

        /// <summary>
        /// Without this commit, a combo box choice stays pending until the cell loses focus.
        /// Committing now raises CellValueChanged at once, so the return list follows the new
        /// control immediately.
        /// </summary>
        private void dgvFields_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 下拉选择后立即提交, 以便刷新返回属性
            if (dgvFields.IsCurrentCellDirty)
                dgvFields.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvFields_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (-1) is skipped, and only the control column triggers a refresh. When
            // FillReturns sets the return cell, it raises this event again, but for colReturn, so
            // it does not loop.
            if (e.RowIndex >= 0 && e.ColumnIndex == colControl.Index)
                FillReturns(dgvFields.Rows[e.RowIndex]);
        }
        #endregion

        #region 生成窗体文件
        /// <summary>
        /// 写维护窗体的源文件: 查询字段生成Q_控件, 维护字段生成E_控件, 每个方法一个菜单项
        /// </summary>
        /// <param name="path">文件路径</param>
        private void WriteFormFile(string path)
        {
            // Both lists must be non-empty. Only the first ClientUnit supplies the namespace,
            // class name, caption and methods.
            if (ModelData == null || ModelData.Count == 0 || formStruct == null || formStruct.Count == 0)
            {
                MessageBox.Show("无数据");
                return;
            }
            ClientUnit cu = formStruct[0];

            StringBuilder decl = new StringBuilder();
            StringBuilder init = new StringBuilder();
            foreach (DataGridViewRow row in dgvFields.Rows)
            {
                DBField f = (DBField)row.Tag;
                // Convert.ToString turns an empty cell into "", which only matters for rows that
                // are neither query nor edit and are skipped below.
                string ctl = Convert.ToString(row.Cells[colControl.Index].Value);
                string ret = Convert.ToString(row.Cells[colReturn.Index].Value);
                // A field that is both query and edit yields two controls. For example, field CODE
                // with control ComboBox gives Q_ComboBox qCODE on pnlQuery and E_ComboBox eCODE on
                // pnlEdit, both with the same return property.
                if (f.IsQuery)
                    AppendControl(decl, init, "Q_" + ctl, "q" + f.Name, "pnlQuery", f, ret);
                if (f.IsEdit)
                    AppendControl(decl, init, "E_" + ctl, "e" + f.Name, "pnlEdit", f, ret);
            }
            // With no method names the generated form just has an empty menu strip.
            if (cu.MethodNames != null)
            {
                foreach (string m in cu.MethodNames)
                {
                    // Each method name is used as written, both in the field name "mnu" + name and
                    // as the menu text.
                    decl.AppendLine("        private ToolStripMenuItem mnu" + m + ";");
                    init.AppendLine("            this.mnu" + m + " = new ToolStripMenuItem();");
                    init.AppendLine("            this.mnu" + m + ".Name = \"mnu" + m + "\";");
                    init.AppendLine("            this.mnu" + m + ".Text = \"" + m + "\";");
                    init.AppendLine("            this.menuStrip1.Items.Add(this.mnu" + m + ");");
                }
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("using System;");
            sb.AppendLine("using System.Windows.Forms;");
            sb.AppendLine("using Core.Dev.ComponentLibrary.View;");
            sb.AppendLine();
            sb.AppendLine("namespace " + cu.SolutionName + "." + cu.ProjectName);
            sb.AppendLine("{");
            sb.AppendLine("    /// <summary>");
            sb.AppendLine("    /// " + cu.ClassNameCN);
            sb.AppendLine("    /// </summary>");
            sb.AppendLine("    public class " + cu.ClassName + " : Form");
            sb.AppendLine("    {");
            sb.AppendLine("        private MenuStrip menuStrip1;");
            sb.AppendLine("        private FlowLayoutPanel pnlQuery;");
            sb.AppendLine("        private FlowLayoutPanel pnlEdit;");
            // The field and method declarations go after the three fixed fields that the generated
            // initialization code depends on.
            sb.Append(decl);
            sb.AppendLine();
            sb.AppendLine("        public " + cu.ClassName + "()");
            sb.AppendLine("        {");
            sb.AppendLine("            InitializeComponent();");
            sb.AppendLine("        }");
            sb.AppendLine();
            sb.AppendLine("        private void InitializeComponent()");
            sb.AppendLine("        {");
            sb.AppendLine("            this.menuStrip1 = new MenuStrip();");
            sb.AppendLine("            this.pnlQuery = new FlowLayoutPanel();");
            sb.AppendLine("            this.pnlEdit = new FlowLayoutPanel();");
            // The collected init lines add controls to pnlQuery, pnlEdit and menuStrip1, so they
            // must come after those three objects are created above.
            sb.Append(init);
            sb.AppendLine("            this.pnlQuery.AutoSize = true;");
            sb.AppendLine("            this.pnlQuery.Dock = DockStyle.Top;");
            sb.AppendLine("            this.pnlEdit.Dock = DockStyle.Fill;");
            // The Fill panel is added first and the two docked bars after it, so the menu and
            // query panel take the top edge and pnlEdit fills what remains.
            sb.AppendLine("            this.Controls.Add(this.pnlEdit);");
            sb.AppendLine("            this.Controls.Add(this.pnlQuery);");
            sb.AppendLine("            this.Controls.Add(this.menuStrip1);");
            sb.AppendLine("            this.MainMenuStrip = this.menuStrip1;");
            sb.AppendLine("            this.Text = \"" + cu.ClassNameCN + "\";");
            sb.AppendLine("        }");
            sb.AppendLine("    }");
            sb.AppendLine("}");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// 一个字段控件的声明和初始化
        /// </summary>
        private static void AppendControl(StringBuilder decl, StringBuilder init, string type, string name, string panel, DBField f, string ret)
        {
            // Enum.Parse throws if the chosen return name is not a ReturnPropertys member. Every
            // name offered by FillReturns's three enums must therefore also exist there.
            ReturnPropertys rp = (ReturnPropertys)Enum.Parse(typeof(ReturnPropertys), ret);
            decl.AppendLine("        private " + type + " " + name + ";");
            init.AppendLine("            this." + name + " = new " + type + "();");
            init.AppendLine("            this." + name + ".Name = \"" + name + "\";");
            init.AppendLine("            this." + name + ".Caption = \"" + f.Comment + "\";");
            init.AppendLine("            this." + name + ".BindField = \"" + f.Name + "\";");
            // Concatenating rp writes its member name, so the generated line reads like
            // ReturnPropertys.X.
            init.AppendLine("            this." + name + ".DefaultReturnProperty = ReturnPropertys." + rp + ";");
            init.AppendLine("            this." + panel + ".Controls.Add(this." + name + ");");
        }
        #endregion

        /// <summary>
        /// 创建
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Without a ClientUnit the dialog keeps its previous file name, and WriteFormFile then
            // shows the no-data message instead of writing.
            if (formStruct != null && formStruct.Count > 0)
                saveFileDialog1.FileName = formStruct[0].ClassName + ".cs";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                WriteFormFile(saveFileDialog1.FileName);
        }
    }
}
