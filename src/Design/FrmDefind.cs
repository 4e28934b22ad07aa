/*
 * A WinForms designer form for editing a catalog of models (levels 1 to 3) and functions (level
 * 4), shown in the tvProject tree and the ugProject grid. Activating a grid row copies its cells
 * into one of two edit panels, and the choice of panel follows curLvl. The context-menu handlers
 * put the form into add mode by setting curLvl and curParentID and clearing the matching panel.
 * Save and delete read the active row's LVL cell to choose between the model and function stored
 * procedures, which run through Globas.ExecMyProc. On success the form patches the grid row or
 * removes the tree node locally, without reloading. The handlers share state through curSC,
 * curLvl, curParentID and inAddMode, and loadTreeData caches every model and function row in
 * dtReturn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Core.Dev.ComponentLibrary.Model;
using System.Net.Mail;
using Core.Dev.ComponentLibrary.Common;

namespace Core.Dev.ComponentLibrary.Design
{
    public partial class FrmDefind : Form
    {
        public FrmDefind()
        {
            // Must run before anything else in the form, because every handler below reads or
            // writes the control fields it creates.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmDefind_Load(object sender, EventArgs e)
        {
            // Index 0 selects the first entry of each combo box, so the form never opens with an
            // empty choice. Setting it throws ArgumentOutOfRangeException if a combo box has no
            // items.
            cobTreeDisplayType.SelectedIndex = 0;
            cobTreeDisplayFunc.SelectedIndex = 0;
            // Each of the four template buttons is linked to one grid and that grid's row edit
            // template: button 1 with ugSolution, 2 with ugProject, 3 with ugClass and 4 with
            // ugFunction. The event handler is attached on every load.
            ucEditTemplateButton1.ButtonClick  += new UcEditTemplateButton.Button_Click(ucEditTemplateButton1_ButtonClick);
            ucEditTemplateButton1.CurrentGrid = ugSolution;
            ucEditTemplateButton1.CurrTemplate = ultraGridRowEditTemplate1;
            ucEditTemplateButton2.ButtonClick  += new UcEditTemplateButton.Button_Click(ucEditTemplateButton2_ButtonClick);
            ucEditTemplateButton2.CurrentGrid = ugProject;
            ucEditTemplateButton2.CurrTemplate = ultraGridRowEditTemplate2;
            ucEditTemplateButton3.ButtonClick  += new UcEditTemplateButton.Button_Click(ucEditTemplateButton3_ButtonClick);
            ucEditTemplateButton3.CurrentGrid = ugClass;
            ucEditTemplateButton3.CurrTemplate = ultraGridRowEditTemplate3;
            ucEditTemplateButton4.ButtonClick += new UcEditTemplateButton.Button_Click(ucEditTemplateButton4_ButtonClick);
            ucEditTemplateButton4.CurrentGrid = ugFunction;
            ucEditTemplateButton4.CurrTemplate = ultraGridRowEditTemplate4;
        }

        #region 鼠标
        private void tvProject_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release attaches contextMenuStrip2 to the tree that raised the
            // event. Other buttons leave the tree's context menu as it was.
            if (e.Button == MouseButtons.Right)
                (sender as TreeView).ContextMenuStrip = contextMenuStrip2;
        }
        #endregion

        #region Right Panel
        /// <summary>
        /// Source code that decides which optional inputs apply. With "C", level-3 models show the
        /// picture inputs and functions show the server-function inputs, and doEdit asks for
        /// confirmation when those are left empty.
        /// </summary>
        private string curSC = "C";
        /// <summary>
        /// Levels 1 to 3 are models and edit in panel1 with the _M boxes. Level 4 is a function and
        /// edits in panel2 with the _F boxes.
        /// </summary>
        private int curLvl = 1;
        /// <summary>
        /// A one-character parent ID is the SC code itself and means the entry sits at the tree
        /// root. For example, "C" is root, and a model ID is
        /// a real parent node.
        /// </summary>
        private string curParentID = "C";
        /// <summary>
        /// Holds a detached copy of the models-plus-functions result from loadTreeData, so later
        /// changes to that DataSet do not affect it.
        /// </summary>
        private DataTable dtReturn = new DataTable();
        /// <summary>
        /// The panel to fill is chosen by curLvl, not by the row's own LVL cell. For example, with
        /// curLvl 2 the row's NAME_, ENG_NAME and DESCRIPT go into the _M boxes.
        /// </summary>
        private void ugProject_AfterRowActivate(object sender, EventArgs e)
        {

            UltraGridRow cur = ugProject.ActiveRow;
            if (curLvl < 4)
            {
                txtName_M.Text = cur.Cells["NAME_"].Text;
                txtEngName_M.Text = cur.Cells["ENG_NAME"].Text;
                txtDescript_M.Text = cur.Cells["DESCRIPT"].Text;
                // The checkbox only reports whether the row already has a stored picture. The
                // picture box and file path are cleared, so a later save sends an empty byte array
                // unless a new file is picked.
                chkPIC_M.Checked = cur.Cells["PIC_ID"].Text != "";
                pictureBox1.Image = null;
                txtPicFile.Text = "";
            }
            else
            {
                txtName_F.Text = cur.Cells["NAME_"].Text;
                txtEngName_F.Text = cur.Cells["ENG_NAME"].Text;
                txtDescript_F.Text = cur.Cells["DESCRIPT"].Text;
                txtSrvFunID.Text = cur.Cells["DEMAND_FID"].Text;
                txtSrvFunEng.Text = cur.Cells["S_ENG_NAME"].Text;
                txtSrvFunName.Text = cur.Cells["S_NAME"].Text;
            }
            // Moving to another row ends add mode, so the edit area again reflects an existing
            // row.
            if (inAddMode)
            {
                inAddMode = false;
            }
        }
        /// <summary>
        /// The chosen path is kept in txtPicFile because editModel reads the image bytes from that
        /// path, not from the picture box. Cancelling the dialog clears both the picture and the
        /// path, so the current selection is dropped.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBox1.Load(openFileDialog1.FileName);
                txtPicFile.Text = openFileDialog1.FileName;
            }
            else
            {
                pictureBox1.Image = null;
                txtPicFile.Text = "";
            }
        }
        /// <summary>
        /// The current ID is handed to the chooser as its starting value.
        /// </summary>
        private void btnSrvFuns_Click(object sender, EventArgs e)
        {
            FrmSrvChoose frm = new FrmSrvChoose();
            frm.sID = txtSrvFunID.Text;
            // OK copies the chosen ID, English name and name back. Any other result clears all
            // three, which removes the link. doEdit then asks for confirmation when curSC is "C".
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtSrvFunID.Text = frm.sID;
                txtSrvFunEng.Text = frm.sEngName;
                txtSrvFunName.Text = frm.sName;
            }
            else
            {
                txtSrvFunID.Text = "";
                txtSrvFunEng.Text = "";
                txtSrvFunName.Text = "";
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            doEdit();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            doDelete();
        }
        #endregion

        #region node right click menu
        private bool inAddMode = false;
        /// <summary>
        /// Adds a sibling at the current level: curLvl and curParentID stay as they are, and only
        /// the edit area is cleared. Focus goes to the function name box at level 4 and to the
        /// model name box at any other level.
        /// </summary>
        private void menuAdd_Click(object sender, EventArgs e)
        {

            resetEditArea();
            if (curLvl != 4)
                txtName_M.Focus();
            else
                txtName_F.Focus();
            inAddMode = true;
        }
        /// <summary>
        /// One handler serves several menu items and tells them apart by the item's Name.
        /// "menuAddChild" goes one level below the selected tree node. Any other name resets to a
        /// level-1 entry under the SC root.
        /// </summary>
        private void menuAddChild_Click(object sender, EventArgs e)
        {
            if ((sender as ToolStripItem).Name == "menuAddChild")
            {
                // The level increases by one from its current value. For example, 3 becomes 4, so
                // resetEditArea shows the function panel. The parent is the selected node's Name,
                // which is the node's key.
                curLvl++;
                curParentID = tvProject.SelectedNode.Name;
                resetEditArea();
                if (curLvl != 4)
                    txtName_M.Focus();
                else
                    txtName_F.Focus();
            }
            else
            {
                // A root entry uses curSC itself as its parent ID, the one-character form
                // described on curParentID.
                curLvl = 1;
                curParentID = curSC;
                resetEditArea();
                txtName_M.Focus();
            }
            inAddMode = true;
        }
        #endregion

        #region private
        /// <summary>
        /// Does nothing if no grid row is active. After the user confirms, the row's LVL cell
        /// chooses the procedure: "4" deletes by FID, and any other value deletes by MID. Both
        /// calls pass the row's SC.
        /// </summary>
        private void doDelete()
        {
            UltraGridRow cur = ugProject.ActiveRow;
            if (cur != null)
            {
                if (MessageBox.Show("您确定要删除？", "选择", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cur.Cells["LVL"].Text != "4")
                    {
                        delModel(cur.Cells["MID"].Text, cur.Cells["SC"].Text);
                    }
                    else
                    {
                        delFun(cur.Cells["FID"].Text, cur.Cells["SC"].Text);
                    }
                }
            }
        }
        /// <summary>
        /// Result convention shared with the other procedures here: res[0] at or above 0 means the
        /// SQL ran. A status of 1 is success, and res[1] then carries the result. Any other
        /// non-negative status shows res[1] as an error message. A negative status shows nothing.
        /// </summary>
        private void delModel(string ID, string SC)
        {
            string func = "PT_DesignManage.delModel";
            object[] res = Globas.ExecMyProc(func, ID, SC);
            if ((int)res[0] > -1)//sql中成功
            {
                if ((int)res[0] == 1)
                {
                    //成功后需要删除树的节点
                    TreeNode cr = findNode(tvProject.Nodes, ID);
                    // The selection moves before the node is removed, so the tree keeps a nearby
                    // node selected: the previous sibling first, then the next sibling, then the
                    // parent. For example, deleting the only child of a node selects that parent.
                    if (cr.PrevNode != null)
                        tvProject.SelectedNode = cr.PrevNode;
                    else if (cr.NextNode != null)
                        tvProject.SelectedNode = cr.NextNode;
                    else if (cr.Parent != null)
                        tvProject.SelectedNode = cr.Parent;
                    // The node is removed from its own parent, or from the top-level collection
                    // for a root node.
                    cr.Remove();
                    // On success, res[1] is reported as the nodes affected by the delete.
                    MessageBox.Show("本次操作成功，受影响的节点有：" + res[1].ToString());
                }
                else
                    MessageBox.Show(res[1].ToString());
            }

        }
        /// <summary>
        /// Same status rules as delModel. A function node is only in the tree with 显示方法, and the
        /// selection only falls back to siblings, never to the parent.
        /// </summary>
        private void delFun(string ID, string SC)
        {
            string func = "PT_DesignManage.delFun";
            object[] res = Globas.ExecMyProc(func, ID, SC);
            if ((int)res[0] > -1)//sql中成功
            {
                if ((int)res[0] == 1)
                {
                    //成功后需要删除树的节点
                    TreeNode cr = findNode(tvProject.Nodes, ID);
                    // Both fallbacks and the Remove call check for a missing node. If the function
                    // is not in the tree, only the success message appears and the selection stays
                    // unchanged.
                    if (cr != null && cr.PrevNode != null)
                        tvProject.SelectedNode = cr.PrevNode;
                    else if (cr != null && cr.NextNode != null)
                        tvProject.SelectedNode = cr.NextNode;
                    cr?.Remove();
                    MessageBox.Show("本次操作成功，受影响的节点有：" + res[1].ToString());
                }
                else
                    MessageBox.Show(res[1].ToString());
            }
        }
        /// <summary>
        /// Validates and saves whichever panel matches the active row's LVL. Because each field is
        /// trimmed, a value of only spaces counts as empty. The first empty field gets focus, and
        /// the save stops there.
        /// </summary>
        private void doEdit()
        {
            UltraGridRow cur = ugProject.ActiveRow;
            if (cur != null)
            {
                if (cur.Cells["LVL"].Text != "4")
                {
                    if (txtName_M.Text.Trim() == "")
                    { MessageBox.Show("请输入名称！"); txtName_M.Focus(); return; }
                    if (txtEngName_M.Text.Trim() == "")
                    { MessageBox.Show("请输入英文名！"); txtEngName_M.Focus(); return; }
                    if (txtDescript_M.Text.Trim() == "")
                    { MessageBox.Show("请输入描述！"); txtDescript_M.Focus(); return; }
                    // A picture is optional only as a confirmed choice, and only for SC "C" at
                    // level 3. Answering No returns focus to the picture box without saving.
                    if (curSC == "C" && curLvl == 3 && pictureBox1.Image == null)
                    {
                        if (MessageBox.Show("图片未指定，是否继续?", "选择", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        { pictureBox1.Focus(); return; }
                    }
                    // The row's existing PIC_ID is passed along so the procedure can relate the
                    // stored picture to this model. An empty byte array means no new file was
                    // chosen.
                    editModel(cur.Cells["MID"].Text, cur.Cells["PIC_ID"].Text);
                }
                else
                {
                    if (txtName_F.Text.Trim() == "")
                    { MessageBox.Show("请输入名称！"); txtName_F.Focus(); return; }
                    if (txtEngName_F.Text.Trim() == "")
                    { MessageBox.Show("请输入英文名！"); txtEngName_F.Focus(); return; }
                    if (txtDescript_F.Text.Trim() == "")
                    { MessageBox.Show("请输入描述！"); txtDescript_F.Focus(); return; }

                    // With SC "C" a function may be saved without a server method only after the
                    // user confirms.
                    if (curSC == "C" && txtSrvFunID.Text.Trim() == "")
                    {
                        if (MessageBox.Show("对应的服务端方法未指定，是否继续?", "选择", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        { txtSrvFunID.Focus(); return; }
                    }
                    // The function is saved by the row's FID. The server method ID is read from
                    // txtSrvFunID inside editFun.
                    editFun(cur.Cells["FID"].Text);
                }
            }
        }
        private void editModel(string sID, string sPIC_ID)
        {
            // The default is an empty array, not null, so the procedure always gets a byte array.
            byte[] pic = new byte[0];
            if (txtPicFile.Text != "")
            {
                // Reads the whole file into memory in one call, using the file length as the byte
                // count.
                FileStream fs = new FileStream(txtPicFile.Text, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                pic = br.ReadBytes((int)fs.Length);
                br.Close();
                fs.Close();
            }
            string func = "PT_DesignManage.editModel";

            // Parameter order the procedure expects: name, English name, description, existing
            // PIC_ID, image bytes, then the model ID. All text values are trimmed.
            object[] res =
                Globas.ExecMyProc(func, txtName_M.Text.Trim(),
                txtEngName_M.Text.Trim(), txtDescript_M.Text.Trim(),
                sPIC_ID, pic,
                sID);
            if ((int)res[0] > -1)//sql中成功
            {
                // On status 1 the grid row is updated in place from the same trimmed text that was
                // saved, so no reload is needed.
                if ((int)res[0] == 1)
                {
                    //让右侧的grid同步
                    ugProject.ActiveRow.Cells["NAME_"].Value = txtName_M.Text.Trim();
                    ugProject.ActiveRow.Cells["ENG_NAME"].Value = txtEngName_M.Text.Trim();
                    ugProject.ActiveRow.Cells["DESCRIPT"].Value = txtDescript_M.Text.Trim();
                    // Here res[1] is the picture ID that now belongs to the model. An empty value
                    // leaves both the PIC_ID cell and the checkbox showing no picture.
                    ugProject.ActiveRow.Cells["PIC_ID"].Value = res[1].ToString();
                    chkPIC_M.Checked = res[1].ToString() != "";
                }
                else
                    MessageBox.Show(res[1].ToString());
            }
        }
        private void editFun(string sID)
        {
            string func = "PT_DesignManage.editFun";

            // Parameter order: name, English name, description, server method ID, then the
            // function ID.
            object[] res =
                Globas.ExecMyProc(func, txtName_F.Text.Trim(),
                txtEngName_F.Text.Trim(), txtDescript_F.Text.Trim(),
                txtSrvFunID.Text.Trim(),
                sID);
            if ((int)res[0] > -1)//sql中成功
            {
                if ((int)res[0] == 1)
                {
                    //让右侧的grid同步                    
                    ugProject.ActiveRow.Cells["NAME_"].Value = txtName_F.Text.Trim();
                    ugProject.ActiveRow.Cells["ENG_NAME"].Value = txtEngName_F.Text.Trim();
                    ugProject.ActiveRow.Cells["DESCRIPT"].Value = txtDescript_F.Text.Trim();
                    ugProject.ActiveRow.Cells["DEMAND_FID"].Value = txtSrvFunID.Text.Trim();
                    ugProject.ActiveRow.Cells["S_NAME"].Value = txtSrvFunName.Text.Trim();
                    ugProject.ActiveRow.Cells["S_ENG_NAME"].Value = txtSrvFunEng.Text.Trim();
                }
                else
                    MessageBox.Show(res[1].ToString());
            }
        }
        #endregion


        #region 加载树数据
        /// <summary>
        /// 加载树数据
        /// </summary>
        /// <returns></returns>
        private bool loadTreeData()
        {
            // Models and functions are merged into one column set. A function reports its MID as
            // PARENT_ID and a constant LVL of 4, and all rows are sorted by ID_.
            DataSet ds = Globas.ExecSqlOutDs("select MID ID_, ENG_NAME, PARENT_ID, LVL, SC, NAME_ from PT_DEFIND_MODELS "
                + "union all "
                + "select FID, ENG_NAME, MID, 4 LVL, SC, NAME_ from PT_DEFIND_FUNS order by 1");
            // Returns false when the query produced no DataSet or no tables. In that case dtReturn
            // keeps whatever it held before.
            if (ds != null && ds.Tables.Count > 0)
            {
                dtReturn = ds.Tables[0].Copy();
                return true;
            }
            else
                return false;
        }
        #endregion


        /// <summary>
        /// Shows exactly one edit panel for curLvl and clears its inputs. Only the visible panel is
        /// docked Fill, so it takes the whole area. For example, curLvl 3 with curSC "C" shows
        /// panel1 with the picture inputs and btnModel. curLvl 4 with "D" shows panel2 without the
        /// server-method inputs.
        /// </summary>
        private void resetEditArea()
        {
            if (curLvl < 4)
            {
                panel2.Dock = DockStyle.None;
                panel1.Dock = DockStyle.Fill;
                panel1.Visible = true;
                panel2.Visible = false;
                // The picture inputs apply only to level-3 models under SC "C". This matches the
                // picture confirmation in doEdit.
                chkPIC_M.Visible = curLvl == 3 && curSC == "C";
                pictureBox1.Visible = curLvl == 3 && curSC == "C";

                txtName_M.Text = "";
                txtEngName_M.Text = "";
                txtDescript_M.Text = "";
                chkPIC_M.Checked = false;
                pictureBox1.Image = null;
                txtPicFile.Text = "";
            }
            else
            {                
                panel1.Dock = DockStyle.None;
                panel2.Dock = DockStyle.Fill;
                panel2.Visible = true;
                panel1.Visible = false;
                // The server-method label, boxes and chooser button appear together and only for
                // SC "C".
                lblSrv.Visible = curSC == "C";
                txtSrvFunID.Visible = curSC == "C";
                txtSrvFunEng.Visible = curSC == "C";
                txtSrvFunName.Visible = curSC == "C";
                btnSrvFuns.Visible = curSC == "C";

                txtName_F.Text = "";
                txtEngName_F.Text = "";
                txtDescript_F.Text = "";
                txtSrvFunID.Text = "";
                txtSrvFunName.Text = "";
                txtSrvFunEng.Text = "";
            }
            // btnModel is shown only at level 3. Every other level, including functions, hides it.
            if (curLvl == 3)
            {
                btnModel.Visible = true;
            }
            else
                btnModel.Visible =false;
        }

        private List<DBField> MyModelData = new List<DBField>();
        private List<ClientUnit> MyFormStruct = new List<ClientUnit>();

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// The active row of this grid is the record that save and delete act on. Its LVL, MID,
        /// FID, SC and PIC_ID cells steer those calls.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugProject;
        /// <summary>
        /// Model edit panel, used for levels 1 to 3.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtDescript_M;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEngName_M;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtName_M;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkPIC_M;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripMenuItem menuAddChild;
        /// <summary>
        /// Tree of models and functions. Node Name values are record IDs, which the add-child and
        /// delete handlers depend on.
        /// </summary>
        private System.Windows.Forms.TreeView tvProject;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem menuAddChild2;
        private System.Windows.Forms.ToolStripMenuItem menuExpDoc;
        private System.Windows.Forms.Button btnModel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Label lbModelID;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        /// <summary>
        /// Linked at load with ucEditTemplateButton1 and ultraGridRowEditTemplate1.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSolution;
        private System.Data.DataSet dsSolution;
        private System.Data.DataTable dtSolution;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate ultraGridRowEditTemplate1;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpDESCRIPT;
        private Infragistics.Win.Misc.UltraLabel lblDESCRIPT;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpPIC_ID;
        private Infragistics.Win.Misc.UltraLabel lblPIC_ID;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpSC;
        private Infragistics.Win.Misc.UltraLabel lblSC;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpENG_NAME;
        private Infragistics.Win.Misc.UltraLabel lblENG_NAME;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpNAME;
        private Infragistics.Win.Misc.UltraLabel lblNAME;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Core.Dev.ComponentLibrary.Common.UcEditTemplateButton ucEditTemplateButton1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnLoad;
        private System.Data.DataSet dsProjectTree;
        private System.Data.DataTable dtProjectTree;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cobTreeDisplayType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cobTreeDisplayFunc;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Data.DataSet dsProject;
        private System.Data.DataTable dtProject;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate ultraGridRowEditTemplate2;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpDESCRIPT1;
        private Infragistics.Win.Misc.UltraLabel lblDESCRIPT1;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpPIC_ID1;
        private Infragistics.Win.Misc.UltraLabel lblPIC_ID1;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpENG_NAME1;
        private Infragistics.Win.Misc.UltraLabel lblENG_NAME1;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpNAME_;
        private Infragistics.Win.Misc.UltraLabel lblNAME_;
        private Infragistics.Win.Misc.UltraGroupBox ugbShow;
        private Core.Dev.ComponentLibrary.Common.UcEditTemplateButton ucEditTemplateButton2;
        /// <summary>
        /// Function edit panel, used at level 4. resetEditArea swaps it with panel1 by changing
        /// Visible and Dock together.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSrvFuns;
        private System.Windows.Forms.TextBox txtSrvFunName;
        private System.Windows.Forms.TextBox txtSrvFunEng;
        /// <summary>
        /// Holds the server method ID sent to editFun. The chooser fills it, and clearing the
        /// chooser empties it.
        /// </summary>
        private System.Windows.Forms.TextBox txtSrvFunID;
        private System.Windows.Forms.Label lblSrv;
        private System.Windows.Forms.TextBox txtDescript_F;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEngName_F;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtName_F;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        /// <summary>
        /// Linked at load with ucEditTemplateButton3 and ultraGridRowEditTemplate3.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClass;
        private System.Data.DataSet dsClass;
        private System.Data.DataTable dtClass;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate ultraGridRowEditTemplate3;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpDESCRIPT2;
        private Infragistics.Win.Misc.UltraLabel lblDESCRIPT2;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpPIC_ID2;
        private Infragistics.Win.Misc.UltraLabel lblPIC_ID2;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpENG_NAME2;
        private Infragistics.Win.Misc.UltraLabel lblENG_NAME2;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpNAME_1;
        private Infragistics.Win.Misc.UltraLabel lblNAME_1;
        private Core.Dev.ComponentLibrary.Common.UcEditTemplateButton ucEditTemplateButton3;
        /// <summary>
        /// Linked at load with ucEditTemplateButton4 and ultraGridRowEditTemplate4.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFunction;
        private System.Data.DataSet dsFunction;
        private System.Data.DataTable dtFunction;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Data.DataColumn dataColumn49;
        private Infragistics.Win.UltraWinGrid.UltraGridRowEditTemplate ultraGridRowEditTemplate4;
        private Core.Dev.ComponentLibrary.Common.UcEditTemplateButton ucEditTemplateButton4;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpS_ENG_NAME;
        private Infragistics.Win.Misc.UltraLabel lblS_ENG_NAME;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpS_NAME;
        private Infragistics.Win.Misc.UltraLabel lblS_NAME;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpDESCRIPT3;
        private Infragistics.Win.Misc.UltraLabel lblDESCRIPT3;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpENG_NAME3;
        private Infragistics.Win.Misc.UltraLabel lblENG_NAME3;
        private Infragistics.Win.UltraWinGrid.UltraGridCellProxy ugcpNAME_2;
        private Infragistics.Win.Misc.UltraLabel lblNAME_2;
        /// <summary>
        /// Path of a newly picked image. editModel reads the file's bytes only when this is
        /// non-empty.
        /// </summary>
        private System.Windows.Forms.TextBox txtPicFile;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utabClass;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private System.Windows.Forms.Button btnCreateModel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnFormat;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnCreateForm;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lbNameCN;
        private System.Windows.Forms.Label lbNameEN;
        #endregion
    }
}
