/*
 * Exports a plain-text design document for one node of a model tree. The caller sets sID and sName
 * before showing the form, and the load handler puts sName on the label. The export button
 * proposes "sName.txt" as the file name, then WriteDocFile queries every model and method whose ID
 * starts with sID. It writes one indented block per row and saves the result as UTF-8. When the
 * query returns nothing, the user sees a message and no file is written.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Core.Dev.ComponentLibrary.Design
{
    /// <summary>
    /// 导出文档: 导出所选节点及其下所有Model和方法的设计文档(文本文件)
    /// </summary>
    public partial class FrmExpDoc : Form
    {
        /// <summary>
        /// 所选节点的ID, 其下节点的ID均以它开头
        /// </summary>
        public string sID;
        /// <summary>
        /// 所选节点的显示名称
        /// </summary>
        public string sName;

        public FrmExpDoc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label is only filled here, so sName has to be assigned before the form is shown.
        /// </summary>
        private void FrmExpDoc_Load(object sender, EventArgs e)
        {
            lbNode.Text = sName;
        }

        #region 导出文档
        /// <summary>
        /// 写设计文档: 按ID排序, 每级缩进四个空格, 方法附服务端方法
        /// </summary>
        /// <param name="path">文件路径</param>
        private void WriteDocFile(string path)
        {
            // 方法的服务端方法取自SC='S'的方法, 与FrmDefind的方法列表相同
            string sql = "select MID ID_, NAME_, ENG_NAME, DESCRIPT, LVL, NULL DEMAND_FID, NULL S_NAME, NULL S_ENG_NAME from PT_DEFIND_MODELS where MID like :A "
                + "union all "
                + "select B.FID, B.NAME_, B.ENG_NAME, B.DESCRIPT, 4 LVL, B.DEMAND_FID, A.NAME_, A.ENG_NAME "
                + "from (select FID, NAME_, ENG_NAME from PT_DEFIND_FUNS where SC='S') A "
                + "right join (select FID, NAME_, ENG_NAME, DESCRIPT, DEMAND_FID from PT_DEFIND_FUNS where FID like :A) B on A.FID=B.DEMAND_FID order by 1";
            // Passing sID followed by '%' makes the LIKE on both halves of the union match the
            // node itself and every ID that begins with it.
            DataSet ds = Globas.ExecSqlOutDs(sql, sID + "%");
            // A null DataSet, a missing table and zero rows all get the same message, and the
            // method returns before any file is touched.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("无数据");
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("设计文档：" + sName);
            sb.AppendLine();
            // 所选节点排在最前, 以它的级别为起点缩进
            int baseLvl = Convert.ToInt32(ds.Tables[0].Rows[0]["LVL"]);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each level adds four spaces. For example, with baseLvl 2 a model at LVL 3 gets 4
                // spaces and a method (fixed LVL 4) gets 8.
                string indent = new string(' ', (Convert.ToInt32(row["LVL"]) - baseLvl) * 4);
                sb.AppendLine(indent + row["ID_"] + "  " + row["NAME_"] + "（" + row["ENG_NAME"] + "）");
                sb.AppendLine(indent + "    描述：" + row["DESCRIPT"]);
                // The right join keeps methods that have no demand, and their NULL DEMAND_FID
                // becomes "" through DBNull.ToString, so no server-method line is written for
                // them.
                if (row["DEMAND_FID"].ToString() != "")
                    sb.AppendLine(indent + "    服务端方法：" + row["DEMAND_FID"] + "  " + row["S_NAME"] + "（" + row["S_ENG_NAME"] + "）");
            }
            // WriteAllText replaces any existing file at the chosen path.
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        #endregion

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = sName + ".txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                WriteDocFile(saveFileDialog1.FileName);
        }
    }
}
