/*
 * Looks up a class name by MyContainerID, reads that container's stored model XML, lists its
 * DBField entries, and on request writes a C# source file with one public field per entry.
 * MyContainerID must be set before the form loads, because the load handler queries with it. The
 * parsed field list is the state shared between loading and writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Core.Dev.ComponentLibrary.Model;

namespace Core.Dev.ComponentLibrary.Design
{
    /// <summary>
    /// 生成Model: 读取类的Model信息(CORE_APP_MODELDIR), 生成Model类的源文件
    /// </summary>
    public partial class CBuildModelFile : Form
    {
        /// <summary>
        /// 类节点的ID, 即Model信息的CONTAINER_ID
        /// </summary>
        public string MyContainerID;

        private ClsModelStruct myModelStruct = new ClsModelStruct();
        /// <summary>
        /// Stays empty when no PT_DEFIND_MODELS row matches, so the label, the default file name
        /// and the generated class line then carry no name.
        /// </summary>
        private string myClassName = "";

        public CBuildModelFile()
        {
            InitializeComponent();
        }

        private void CBuildModelFile_Load(object sender, EventArgs e)
        {
            DataSet ds = Globas.ExecSqlOutDs("SELECT ENG_NAME FROM PT_DEFIND_MODELS WHERE MID=:A", MyContainerID);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                myClassName = ds.Tables[0].Rows[0]["ENG_NAME"].ToString();
            lbClassName.Text = myClassName;

            // Only the first returned row's CONTENT is parsed.
            ds = Globas.ExecSqlOutDs("SELECT CONTENT FROM CORE_APP_MODELDIR WHERE CONTAINER_ID=:A", MyContainerID);
            // 没有Model信息时列表为空, 生成时提示无数据
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;

            try
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs and entities named in the stored XML are not
                // fetched while parsing.
                xml.XmlResolver = null;
                xml.LoadXml(ds.Tables[0].Rows[0]["CONTENT"].ToString());
                // If parsing fails, the message is shown and the loop below still lists whatever
                // fields were collected.
                FillModelStruct(xml);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            foreach (DBField f in myModelStruct.MyDBField)
            {
                lvFields.Items.Add(new ListViewItem(new string[] { f.Name, f.Type, f.Comment }));
            }
        }

        #region 载入ModelXml数据
        /// <summary>
        /// 读取Root下Property中的DBField, 与FrmDefind的读取相同
        /// </summary>
        private void FillModelStruct(XmlDocument xml)
        {
            // Replaced on each call, so a repeated load does not duplicate fields.
            myModelStruct.MyDBField = new List<DBField>();
            // Only direct Property children of the root, and their direct DBField children, are
            // read, with case-sensitive names. For example, <Root><Property><DBField Name="ID"
            // Type="NUMBER"/></Property></Root> yields one field ID of type NUMBER with no Comment
            // set.
            foreach (XmlNode nd in xml.DocumentElement.ChildNodes) //Root
            {
                if (nd.Name != "Property") continue;
                foreach (XmlNode item in nd.ChildNodes)
                {
                    if (item.Name != "DBField") continue;
                    DBField dbField = new DBField();
                    if (item.Attributes["Name"] != null)
                        dbField.Name = item.Attributes["Name"].Value;
                    if (item.Attributes["Type"] != null)
                        dbField.Type = item.Attributes["Type"].Value;
                    if (item.Attributes["Comment"] != null)
                        dbField.Comment = item.Attributes["Comment"].Value;
                    myModelStruct.MyDBField.Add(dbField);
                }
            }
        }
        #endregion

        #region 生成Model文件
        /// <summary>
        /// 写Model类的源文件: 每个字段一个公共成员, 注释作为summary
        /// </summary>
        /// <param name="path">文件路径</param>
        private void WriteModelFile(string path)
        {
            // With no fields, a message is shown and no file is written.
            if (myModelStruct.MyDBField.Count == 0)
            {
                MessageBox.Show("无数据");
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("using System;");
            sb.AppendLine();
            sb.AppendLine("public class " + myClassName);
            sb.AppendLine("{");
            foreach (DBField f in myModelStruct.MyDBField)
            {
                sb.AppendLine("    /// <summary>");
                sb.AppendLine("    /// " + f.Comment);
                sb.AppendLine("    /// </summary>");
                // For example, Name AMOUNT with Type NUMBER produces "    public decimal AMOUNT;".
                sb.AppendLine("    public " + GetTypeName(f.Type) + " " + f.Name + ";");
            }
            sb.AppendLine("}");
            // Overwrites any existing file, and Encoding.UTF8 writes a byte-order mark.
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// 字段类型对应的C#类型, 其余类型按string
        /// </summary>
        private static string GetTypeName(string type)
        {
            // Matching is exact and case-sensitive, so "number", "VARCHAR2" or null all fall
            // through to string.
            switch (type)
            {
                case "NUMBER":
                    return "decimal";
                case "DATE":
                    return "DateTime";
                default:
                    return "string";
            }
        }
        #endregion

        /// <summary>
        /// 生成
        /// </summary>
        private void btnBuild_Click(object sender, EventArgs e)
        {
            // The file is written only when the dialog returns OK.
            saveFileDialog1.FileName = myClassName + ".cs";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                WriteModelFile(saveFileDialog1.FileName);
        }
    }
}
