/*
 * Checks three dialogs that write files from rows seeded straight into the database: the
 * model-class writer, the form wizard and the design-document export. Each test first clears
 * MessageBoxes, then deletes and reinserts its own rows so it can run again. It shows the form and
 * calls the form's private write method by reflection with a fresh temp path. The written file is
 * read back and compared. MessageBoxes.Texts, the messages the dialogs raised, must be empty on
 * success, or hold one 无数据 per dialog when there is nothing to write.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Dev.ComponentLibrary.Design;
using Core.Dev.ComponentLibrary.Model;
using Core.Dev.DB;
using Xunit;

namespace Core.Dev.ComponentLibrary.Tests
{
    public class DefindDialogsTests
    {
        /// <summary>The dialog's own file write, as its button handler calls it after the SaveFileDialog.</summary>
        private static void Write(Form f, string method, string path)
        {
            // GetMethod finds the private instance method by its name string, so a renamed method
            // makes it return null and Invoke throw NullReferenceException; anything the write
            // itself throws arrives wrapped in TargetInvocationException.
            f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { path });
        }

        private static string TempFile(string name)
        {
            // File.Delete does not throw when the file is absent, so every caller starts from a
            // path with no file; the no-data test relies on this, since File.Exists afterward is
            // true only if one of the dialogs wrote the file.
            string path = Path.Combine(Path.GetTempPath(), "defdlg_" + name);
            File.Delete(path);
            return path;
        }

        private static object[] Items(DataGridView dgv, int row, int col)
        {
            // Reads the drop-down choices of one combo cell; in the wizard grid column 5 holds the
            // control type and column 6 the return property, so Items(dgv, 2, 5) gives the control
            // choices for the BIRTH row.
            return ((DataGridViewComboBoxCell)dgv.Rows[row].Cells[col]).Items.Cast<object>().ToArray();
        }

        [Fact]
        public void CBuildModelFile_writes_the_model_class_from_the_model_xml()
        {
            MessageBoxes.Clear();
            // Deletes before inserting so rows left by an earlier run cannot collide; CT9901 is
            // both the model's MID and the CONTAINER_ID of its XML row.
            DBManager.ExecuteNonQuery("DELETE FROM PT_DEFIND_MODELS WHERE MID='CT9901'");
            DBManager.ExecuteNonQuery("DELETE FROM CORE_APP_MODELDIR WHERE CONTAINER_ID='CT9901'");
            DBManager.ExecuteNonQuery("INSERT INTO PT_DEFIND_MODELS (MID,NAME_,ENG_NAME,PARENT_ID,LVL,SC) VALUES ('CT9901','用户','UserInfo','CT99',3,'C')");
            // Four DBFields sit under Property and one under Other; only the Property fields may
            // reach the class, as the NOT_READ check proves. Types map as the expected lines show:
            // STRING and BLOB become string, NUMBER decimal, DATE DateTime.
            DBManager.ExecuteNonQuery("INSERT INTO CORE_APP_MODELDIR (ID,CONTAINER_ID,CONTENT,REMARK) VALUES ('1','CT9901','<Root><Property>"
                + "<DBField XH=\"1\" Name=\"USERID\" Type=\"STRING\" Length=\"20\" Comment=\"用户ID\"/><DBField Name=\"AGE\" Type=\"NUMBER\" Comment=\"年龄\"/>"
                + "<DBField Name=\"BIRTH\" Type=\"DATE\" Comment=\"生日\"/><DBField Name=\"PHOTO\" Type=\"BLOB\" Comment=\"照片\"/></Property>"
                + "<Other><DBField Name=\"NOT_READ\"/></Other></Root>','Model信息')");

            using (CBuildModelFile f = new CBuildModelFile())
            {
                f.MyContainerID = "CT9901";
                f.Show();
                string path = TempFile("UserInfo.cs");
                Write(f, "WriteModelFile", path);
                // Trimmed, so the writer's indentation does not affect any comparison.
                string[] lines = File.ReadAllLines(path).Select(l => l.Trim()).ToArray();
                Assert.Contains("public class UserInfo", lines);
                // Selects the field declarations by shape and requires them in XML order; the
                // class line is left out because it does not end with a semicolon.
                Assert.Equal(new[] { "public string USERID;", "public decimal AGE;", "public DateTime BIRTH;", "public string PHOTO;" },
                    lines.Where(l => l.StartsWith("public ") && l.EndsWith(";")));
                // The first doc comment must belong to USERID and carry its Comment attribute,
                // 用户ID, as the summary text.
                Assert.Equal(new[] { "/// <summary>", "/// 用户ID", "/// </summary>", "public string USERID;" },
                    lines.SkipWhile(l => l != "/// <summary>").Take(4));
                Assert.DoesNotContain("NOT_READ", File.ReadAllText(path));
            }
            Assert.Empty(MessageBoxes.Texts);
        }

        [Fact]
        public void FrmSetWizard_offers_controls_by_type_and_writes_the_form()
        {
            MessageBoxes.Clear();
            // IsQuery and IsEdit decide which panels get a control: USERID both, AGE edit only,
            // BIRTH query only, MEMO neither, so MEMO is offered no control and appears nowhere in
            // the output.
            List<DBField> fields = new List<DBField> {
                new DBField { Name = "USERID", Type = "STRING", Comment = "用户ID", IsQuery = true, IsEdit = true },
                new DBField { Name = "AGE", Type = "NUMBER", Comment = "年龄", IsEdit = true },
                new DBField { Name = "BIRTH", Type = "DATE", Comment = "生日", IsQuery = true },
                new DBField { Name = "MEMO", Type = "STRING", Comment = "备注" } };
            // SolutionName and ProjectName give the namespace Sol.Proj, ClassName the class,
            // ClassNameCN the window text, and each MethodNames entry a menu item, as the string
            // checks below require.
            ClientUnit cu = new ClientUnit { SolutionName = "Sol", ProjectName = "Proj", ClassName = "UserForm", ClassNameCN = "用户维护",
                MethodNames = new List<string> { "Query", "Save" } };

            using (FrmSetWizard f = new FrmSetWizard { ModelData = fields, formStruct = new List<ClientUnit> { cu } })
            {
                f.Show();
                // Controls.Find with true searches nested containers too; [0] assumes a grid with
                // that name exists.
                DataGridView dgv = (DataGridView)f.Controls.Find("dgvFields", true)[0];
                // Choices depend on the type: STRING offers three controls, NUMBER only TextBox,
                // DATE puts DateTimePicker first and preselects it, with EditorValue as its only
                // return property.
                Assert.Equal(new object[] { "TextBox", "ComboBox", "DateTimePicker" }, Items(dgv, 0, 5));
                Assert.Equal(new object[] { "TextBox" }, Items(dgv, 1, 5));
                Assert.Equal(new object[] { "DateTimePicker", "TextBox" }, Items(dgv, 2, 5));
                Assert.Equal(new object[] { "EditorValue" }, Items(dgv, 2, 6));
                Assert.Equal("DateTimePicker", dgv.Rows[2].Cells[5].Value);
                Assert.Empty(Items(dgv, 3, 5));

                // 改选控件后, 返回属性随之改变
                dgv.Rows[0].Cells[5].Value = "ComboBox";
                Assert.Equal(new object[] { "EditorText", "EditorValue" }, Items(dgv, 0, 6));
                // Row 0 now returns EditorValue, which the generated qUSERID line must show, while
                // AGE keeps its EditorText default.
                dgv.Rows[0].Cells[6].Value = "EditorValue";

                string path = TempFile("UserForm.cs");
                Write(f, "WriteFormFile", path);
                string text = File.ReadAllText(path);
                // Query controls get prefix q, a Q_ class and a place in pnlQuery; edit controls
                // get prefix e, an E_ class and pnlEdit. USERID is a ComboBox in both because row
                // 0 was switched.
                foreach (string s in new[] { "namespace Sol.Proj", "public class UserForm : Form", "this.Text = \"用户维护\";",
                    "this.qUSERID = new Q_ComboBox();", "this.eUSERID = new E_ComboBox();", "this.eAGE = new E_TextBox();", "this.qBIRTH = new Q_DateTimePicker();",
                    "this.qUSERID.Caption = \"用户ID\";", "this.qUSERID.BindField = \"USERID\";", "this.qUSERID.DefaultReturnProperty = ReturnPropertys.EditorValue;",
                    "this.eAGE.DefaultReturnProperty = ReturnPropertys.EditorText;", "this.pnlQuery.Controls.Add(this.qBIRTH);", "this.pnlEdit.Controls.Add(this.eAGE);",
                    "this.mnuQuery.Text = \"Query\";", "this.menuStrip1.Items.Add(this.mnuSave);" })
                    Assert.Contains(s, text);
                // AGE is edit-only and BIRTH query-only, so qAGE and eBIRTH must not be generated.
                Assert.DoesNotContain("MEMO", text);
                Assert.DoesNotContain("qAGE", text);
                Assert.DoesNotContain("eBIRTH", text);
            }
            Assert.Empty(MessageBoxes.Texts);
        }

        [Fact]
        public void FrmExpDoc_exports_the_node_and_everything_under_it_indented()
        {
            MessageBoxes.Clear();
            // The LIKE patterns clear every X7 row, and Y7010101 is deleted by its ID because it
            // lies outside X7.
            DBManager.ExecuteNonQuery("DELETE FROM PT_DEFIND_MODELS WHERE MID LIKE 'X7%'");
            DBManager.ExecuteNonQuery("DELETE FROM PT_DEFIND_FUNS WHERE FID LIKE 'X7%' OR FID='Y7010101'");
            // Solution X7 has projects X701 and X702, with IDs growing two digits per level; X702
            // and its function X7020101 are siblings of the exported node and must not appear in
            // the export.
            DBManager.ExecuteNonQuery("INSERT INTO PT_DEFIND_MODELS (MID,NAME_,ENG_NAME,PARENT_ID,LVL,SC,DESCRIPT) VALUES "
                + "('X7','方案','Sol','X',1,'X','方案描述'),('X701','项目','Proj','X7',2,'X',''),('X70101','类','Cls','X701',3,'X','类描述'),('X702','别的','Else','X7',2,'X','')");
            // Query points to server method Y7010101 through DEMAND_FID; that method's model
            // Y70101 is not seeded, yet the export still prints the method's ID and both names
            // from its own row.
            DBManager.ExecuteNonQuery("INSERT INTO PT_DEFIND_FUNS (FID,NAME_,ENG_NAME,MID,SC,DESCRIPT,DEMAND_FID) VALUES "
                + "('X7010101','查询','Query','X70101','X','查询描述','Y7010101'),('X7010102','保存','Save','X70101','X','',''),"
                + "('Y7010101','服务查询','SrvQuery','Y70101','S','',''),('X7020101','别的方法','ElseFun','X70201','X','','')");

            using (FrmExpDoc f = new FrmExpDoc { sID = "X701", sName = "项目" })
            {
                f.Show();
                string path = TempFile("doc.txt");
                Write(f, "WriteDocFile", path);
                // A title with sName and a blank line come first. Each node is printed as ID, two
                // spaces, then name with its English name in full-width brackets, and its 描述 line
                // sits one level deeper. Indentation grows four spaces per level, an empty
                // DESCRIPT leaves 描述： bare, and only a function with a DEMAND_FID gets a 服务端方法
                // line.
                Assert.Equal(new[] { "设计文档：项目", "",
                    "X701  项目（Proj）", "    描述：",
                    "    X70101  类（Cls）", "        描述：类描述",
                    "        X7010101  查询（Query）", "            描述：查询描述", "            服务端方法：Y7010101  服务查询（SrvQuery）",
                    "        X7010102  保存（Save）", "            描述：" }, File.ReadAllLines(path));
            }
            Assert.Empty(MessageBoxes.Texts);
        }

        [Fact]
        public void Each_dialog_says_no_data_and_writes_nothing()
        {
            MessageBoxes.Clear();
            // Leaves CT9902 without model XML and X6 without rows, so the model writer and the
            // export have nothing to read.
            DBManager.ExecuteNonQuery("DELETE FROM CORE_APP_MODELDIR WHERE CONTAINER_ID='CT9902'");
            DBManager.ExecuteNonQuery("DELETE FROM PT_DEFIND_MODELS WHERE MID LIKE 'X6%'");
            DBManager.ExecuteNonQuery("DELETE FROM PT_DEFIND_FUNS WHERE FID LIKE 'X6%'");
            // One path serves all three dialogs: if any of them wrote a file, the final
            // File.Exists check fails.
            string path = TempFile("none");

            using (CBuildModelFile f = new CBuildModelFile { MyContainerID = "CT9902" })
            {
                f.Show();
                Write(f, "WriteModelFile", path);
            }
            // FrmDefind's list stays empty until a class is selected
            using (FrmSetWizard f = new FrmSetWizard { ModelData = new List<DBField> { new DBField { Name = "A", IsEdit = true } }, formStruct = new List<ClientUnit>() })
            {
                f.Show();
                Write(f, "WriteFormFile", path);
            }
            using (FrmExpDoc f = new FrmExpDoc { sID = "X6", sName = "空" })
            {
                f.Show();
                Write(f, "WriteDocFile", path);
            }
            // Exactly one 无数据 per dialog, in the order the dialogs were shown.
            Assert.Equal(new[] { "无数据", "无数据", "无数据" }, MessageBoxes.Texts);
            Assert.False(File.Exists(path));
        }
    }
}
