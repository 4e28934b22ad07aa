/*
 * Manages a tree of model definitions kept in PT_DEFIND_MODELS (solutions, projects and classes)
 * and their functions kept in PT_DEFIND_FUNS, along with each class's model XML in
 * CORE_APP_MODELDIR. btnLoad_Click collects the checked solution IDs and passes them to
 * LoadProjectTreeData. That method fetches every row whose ID starts with one of them, then
 * FillProjectTree and AddChildNodesToTree build the tree by matching PARENT_ID to node names.
 * Selecting a node sets curLvl, curSC and curParentID, rebuilds the caption ClientUnit, fills that
 * level's grid, and then loadGridData and fillGrid rebuild ugProject from dtReturn, so curLvl must
 * be set before either of those runs. The model tab reads a class's XML through GetModelData, and
 * SQL text is built by string formatting, with values passed through QuoteSql.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using System.Xml;

using Core.Dev.ComponentLibrary.Model;

using Core.Dev.DB;
using Core.Dev.ComponentLibrary.Common;

namespace Core.Dev.ComponentLibrary.Design
{
    public partial class FrmDefind : Form
    {
        /// <summary>
        /// 填充Grid
        /// </summary>
        private void fillGrid()
        {
            // Unbinds the grid first so its column set can be rebuilt; the new table is bound only
            // at the end.
            ugProject.DataSource = null;
            // Only unbound columns are removed. The keys added below are the column names selected
            // by the queries in loadGridData, so the captions and hidden flags line up with the
            // bound table.
            ugProject.DisplayLayout.Bands[0].Columns.ClearUnbound();
            // Below level 3 the grid takes the model-table columns; otherwise it takes the
            // function columns, which include the joined service name, as loadGridData returns.
            if (curLvl < 3)
            {
                ugProject.DisplayLayout.Bands[0].Columns.Add("MID", "ID");    //项目ID
                ugProject.DisplayLayout.Bands[0].Columns.Add("NAME_", "名称");    //项目名称
                ugProject.DisplayLayout.Bands[0].Columns.Add("ENG_NAME", "英文名"); //项目名称
                ugProject.DisplayLayout.Bands[0].Columns.Add("PARENT_ID", "");
                ugProject.DisplayLayout.Bands[0].Columns.Add("LVL", "");
                ugProject.DisplayLayout.Bands[0].Columns.Add("SC", "");
                ugProject.DisplayLayout.Bands[0].Columns.Add("PIC_ID", "");   //类型
                ugProject.DisplayLayout.Bands[0].Columns.Add("DESCRIPT", "描述");
                // Hidden columns still carry their values in each row; only their display is
                // suppressed.
                ugProject.DisplayLayout.Bands[0].Columns["PARENT_ID"].Hidden = true;
                ugProject.DisplayLayout.Bands[0].Columns["LVL"].Hidden = true; ;
                ugProject.DisplayLayout.Bands[0].Columns["SC"].Hidden = true; ;
                ugProject.DisplayLayout.Bands[0].Columns["PIC_ID"].Hidden = true;
            } 
            else
            {
                ugProject.DisplayLayout.Bands[0].Columns.Add("FID", "ID");    //项目ID
                ugProject.DisplayLayout.Bands[0].Columns.Add("NAME_", "名称");    //项目名称
                ugProject.DisplayLayout.Bands[0].Columns.Add("ENG_NAME", "英文名"); //项目名称
                ugProject.DisplayLayout.Bands[0].Columns.Add("MID", "");
                ugProject.DisplayLayout.Bands[0].Columns.Add("SC", "");
                ugProject.DisplayLayout.Bands[0].Columns.Add("DESCRIPT", "描述");
                ugProject.DisplayLayout.Bands[0].Columns.Add("DEMAND_FID", "服务ID");
                ugProject.DisplayLayout.Bands[0].Columns.Add("S_NAME", "服务名称");
                ugProject.DisplayLayout.Bands[0].Columns.Add("S_ENG_NAME", "服务英文名");
                ugProject.DisplayLayout.Bands[0].Columns.Add("LVL", "");
                // At this level MID is the function row's link to its class, so it stays in the
                // row but is hidden.
                ugProject.DisplayLayout.Bands[0].Columns["MID"].Hidden = true;
                ugProject.DisplayLayout.Bands[0].Columns["SC"].Hidden = true; ;
                ugProject.DisplayLayout.Bands[0].Columns["LVL"].Hidden = true; ;
            }
            // Binds a copy, so grid edits do not reach dtReturn, which loadGridData replaces on
            // every node selection.
            ugProject.DataSource = dtReturn.Copy();
        }

        #region HTTree 相关
        /// <summary>
        /// 查询项目树节点
        /// </summary>
        /// <param name="nodeColl"></param>
        /// <param name="ndKey"></param>
        private TreeNode findNode(TreeNodeCollection nodeColl, string ndKey)
        {
            // Depth-first search: returns the first node whose Name equals the key, and descends
            // into the children of any node that does not match.
            for (int i = 0; i < nodeColl.Count; i++)
            {
                // A sibling whose name is longer than the key ends the loop for this collection,
                // so later siblings and their subtrees are not examined. For example, with key
                // "A01", a sibling named "A0101" stops the scan at that point.
                if (nodeColl[i].Name.Length > ndKey.Length)
                {
                    break;
                }
                if (nodeColl[i].Name == ndKey)
                {
                    return nodeColl[i];
                }
                else if (nodeColl[i].Nodes.Count > 0)
                {
                    // A miss in the subtree returns null here, and the loop moves on to the next
                    // sibling.
                    TreeNode tn = findNode(nodeColl[i].Nodes, ndKey);
                    if (tn != null) return tn;
                }
                else
                { 
                    //Do nothing
                }
            }
            // Also the result for an empty collection.
            return null;
        }
        #endregion

        #region Format
        /// <summary>
        /// 初始化按钮
        /// </summary>
        /// <param name="id"></param>
        private void DoFormat(string id)
        {
            // Answering No returns before anything is read or written.
            if (MessageBox.Show("是否确定初始化Model信息？请向管理员确认！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            string sXml = GetFormatXmlString();

            // The delete clears every existing record for the container, so if both statements
            // succeed the container is left with exactly one row, with ID '1'.
            string sDel = String.Format("DELETE FROM CORE_APP_MODELDIR WHERE CONTAINER_ID = '{0}'", QuoteSql(id));
            string sql = "INSERT INTO CORE_APP_MODELDIR (ID,CONTAINER_ID,CONTENT,REMARK) VALUES ('1','"
                + QuoteSql(id) + "','" + sXml + "','Model信息')";

            int rtn = 0;
            try
            {
                // The delete runs before the insert; an exception from either one shows its
                // message and ends the method.
                DBManager.ExecuteNonQuery(sDel);
                rtn = DBManager.ExecuteNonQuery(sql);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return;
            }

            // rtn is the insert's affected-row count; zero means no row was written.
            if (rtn == 0)
            {
                MessageBox.Show("初始化失败！");
            }
        }

        private string GetFormatXmlString()
        {
            // Template model XML: a Root holding one Property with a single USERID DBField of type
            // STRING and length 20. MergeNewData reads the Property children of the first child
            // node, so Root must stay the outer element.
            string sXml = "<Root> ";

            sXml += "<Property> ";
            sXml += "<DBField XH=\"1\" Name=\"USERID\" Type=\"STRING\" Length=\"20\" Comment=\"用户ID\" IsPkey=\"\" IsQuery=\"\" IsEdit=\"\" SQLID=\"\"/> ";
            sXml += "</Property> ";

            sXml += "</Root>";

            return sXml;
        }
        #endregion

        /// <summary>
        /// 初始化方案结构信息
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            // lbModelID holds the class ID recorded by GetModelData, so initialization targets the
            // class last opened on the model tab.
            DoFormat(lbModelID.Text);
        }

        /// <summary>
        /// 生成Model
        /// </summary>
        private void btnCreateModel_Click(object sender, EventArgs e)
        {
            // The generator dialog gets the same container ID; ShowDialog blocks until the dialog
            // closes.
            CBuildModelFile f = new CBuildModelFile();
            f.MyContainerID = lbModelID.Text;

            f.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetSolutionData();
        }

        private void ucEditTemplateButton1_ButtonClick(EditTemplateButtonType type)
        {
            switch (type)
            {
                // Delete takes no action; only Edit writes to the database.
                case EditTemplateButtonType.Delete:
                    break;
                case EditTemplateButtonType.Edit:
                SolutionEdit();
                    break;
            }
        }

        private void GetSolutionData()
        {
            // Clearing happens before the query, so a failed query leaves the solution grid empty.
            dsSolution.Clear();

            string sql = "SELECT * FROM PT_DEFIND_MODELS WHERE LVL = 1 ";
            DataSet ds = null;
            try
            {
                ds = DBManager.ExecuteQuery(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Renaming the table to dtSolution's name makes Merge put the rows into that existing
            // table instead of adding a new one to the DataSet.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = dtSolution.TableName;
                dsSolution.Merge(ds.Tables[0]);
                // Marks the merged rows as unchanged, so they do not appear as pending edits.
                dsSolution.AcceptChanges();
            }
        }

        private void SolutionEdit()
        {
            string sSql = "";
            string sNextMID = "";
            // An empty MID means the template row is new: it gets a generated ID and is inserted.
            // Otherwise the row is updated by its MID.
            if (ultraGridRowEditTemplate1.Row.Cells["MID"].Text == "")
            {
                // Next ID: the parent code followed by a two-digit counter. With SC "X" and no
                // children it yields "X01". If the largest child MID is "X07", the text after "X"
                // is "07", 07+1 gives 8, and lpad makes it "08", giving "X08".
                sSql = string.Format("SELECT CASE WHEN MAX(MID) IS NULL THEN '{0}01' ELSE ('{0}'||lpad(substr(max(MID),length('{0}')+1)+1,2,'0')) END FROM PT_DEFIND_MODELS WHERE PARENT_ID='{0}'", QuoteSql(ultraGridRowEditTemplate1.Row.Cells["SC"].Text));

                DataSet ds = null;
                try
                {
                    ds = DBManager.ExecuteQuery(sSql);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                // The query returns a single value in the first cell of its first row.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    sNextMID = ds.Tables[0].Rows[0][0].ToString();
                }

                // Covers both an empty result set and a null value.
                if (sNextMID == "")
                {
                    MessageBox.Show("获取ID失败！");
                    return;
                }

                // The SC value is written as both PARENT_ID and SC, with LVL fixed at 1. This
                // matches the PARENT_ID filter of the next-ID query and the LVL = 1 filter of
                // GetSolutionData.
                sSql = "INSERT INTO PT_DEFIND_MODELS (MID,NAME_,ENG_NAME,PARENT_ID,LVL,SC,PIC_ID,DESCRIPT) VALUES ('{0}', '{1}', '{2}', '{3}',1, '{4}','{5}','{6}')";
                sSql = string.Format(sSql, QuoteSql(sNextMID), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["NAME_"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["ENG_NAME"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["SC"].Value), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["SC"].Value), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["PIC_ID"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["DESCRIPT"].Text));
            }
            else
            {
                // PARENT_ID and LVL are left as they are; only the descriptive columns and SC
                // change.
                sSql = "UPDATE PT_DEFIND_MODELS SET NAME_='{0}', ENG_NAME='{1}', SC='{2}', PIC_ID='{3}', DESCRIPT='{4}' WHERE MID = '{5}'";
                sSql = string.Format(sSql, QuoteSql(ultraGridRowEditTemplate1.Row.Cells["NAME_"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["ENG_NAME"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["SC"].Value), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["PIC_ID"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["DESCRIPT"].Text), QuoteSql(ultraGridRowEditTemplate1.Row.Cells["MID"].Text));
            }
            int rtn = 0;
            try
            {
                rtn = DBManager.ExecuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Zero affected rows means the insert or update changed nothing.
            if (rtn == 0)
            {
                MessageBox.Show(" 修改失败！");
            }
            else
            {
                // A new solution keeps the ID it was inserted with, so a second edit updates it.
                if (sNextMID != "")
                    ultraGridRowEditTemplate1.Row.Cells["MID"].Value = sNextMID;
                // Commits the template's edits to the grid row, which shows the saved values.
                ultraGridRowEditTemplate1.Row.Update();
            }
        }
        
        private void ugSolution_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Each click on the CHECK column flips its boolean; clicks on other columns do
            // nothing.
            UltraGridCell uCell = ugSolution.ActiveCell;
            if (uCell == null) return;
            if (uCell.Column.Key == "CHECK")
            {
                uCell.Value = !Convert.ToBoolean(uCell.Value);
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit, so the CHECK values read below are current.
            ugSolution.UpdateData();

            ArrayList IDList = new ArrayList();
            UltraGridRow uRow=null;
            // Every checked MID is collected; the first checked row in grid order supplies the
            // names used for the caption.
            foreach (UltraGridRow row in ugSolution.Rows)
            {
                if (Convert.ToBoolean(row.Cells["CHECK"].Value))
                {
                    IDList.Add(row.Cells["MID"].Text);
                    if (uRow == null)
                    {
                        uRow = row;
                    }
                }
            }
            if (IDList.Count==0)
            {
                MessageBox.Show("请选择解决方案！");
                return;
            }
            // Only the solution names are set, so ShowUltraGroupBoxName shows the solution alone
            // until a tree node is selected.
            ClientUnit cu = new ClientUnit();
            cu.SolutionName = uRow.Cells["ENG_NAME"].Text;
            cu.SolutionNameCN = uRow.Cells["NAME_"].Text;
            ugbShow.Tag = cu;
            ShowUltraGroupBoxName();
            LoadProjectTreeData(IDList);
        }

        /// <summary>
        /// 加载项目树
        /// </summary>
        /// <param name="IDList"></param>
        private void LoadProjectTreeData(ArrayList IDList)
        {
            // Builds one prefix match per ID: for "A01" and "B02" this gives " MID LIKE 'A01%' OR
            // MID LIKE 'B02%' OR", and the Substring below cuts the trailing "OR".
            string wherestring = " ";
            for (int i=0; i<IDList.Count; i++)
            {
                wherestring += string.Format(" MID LIKE '{0}%' OR", QuoteSql(IDList[i]));
            }
            wherestring = wherestring.Substring(0, wherestring.Length - 2);
            string sql = string.Format("SELECT MID ID_, ENG_NAME, PARENT_ID, LVL, SC, NAME_ FROM PT_DEFIND_MODELS WHERE {0} ", wherestring);
            // Index 1 also lists functions as level-4 rows, with their MID as PARENT_ID, so they
            // hang under their class nodes. The Replace switches the filter to FID, and ORDER BY 1
            // sorts the whole union.
            if (cobTreeDisplayFunc.SelectedIndex == 1)
            {
                wherestring = wherestring.Replace("MID", "FID");
                sql += string.Format(" UNION ALL SELECT FID, ENG_NAME, MID, 4 LVL, SC, NAME_ from PT_DEFIND_FUNS WHERE {0} ORDER BY 1", wherestring);
            }
            DataSet ds = null;
            // Cleared before the query. On an exception the method returns before the tree is
            // cleared, so the old tree stays in place.
            dsProjectTree.Clear();
            try
            {
                ds = DBManager.ExecuteQuery(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = dtProjectTree.TableName;
                dsProjectTree.Merge(ds.Tables[0]);
                dsProjectTree.AcceptChanges();
            }
            // Reached only after a successful query; with no rows the tree ends up empty.
            tvProject.Nodes.Clear();
            FillProjectTree();
        }

        private void ShowUltraGroupBoxName()
        {
            // The tag is null until btnLoad_Click or a node selection has set it.
            if (ugbShow.Tag == null) return;
            ClientUnit cu = (ClientUnit)ugbShow.Tag;
            // Index 0 shows English names and any other index shows Chinese names, the same rule
            // the tree uses.
            bool showEnglish = cobTreeDisplayType.SelectedIndex==0;
            string sText = "";
            // Parts are joined with "——". The project is added only when ProjectName is not null,
            // and the class only inside that branch; a class node gives
            // "Solution——Project——Class".
            if (cu.SolutionName != "")
            {
                if (showEnglish)
                    sText = cu.SolutionName;
                else
                    sText = cu.SolutionNameCN;
                if (cu.ProjectName!=null)
                {
                    if(showEnglish)
                        sText += "——" + cu.ProjectName;
                    else
                        sText += "——" + cu.ProjectNameCN;


                    if (cu.ClassName!=null)
                    {
                        if (showEnglish)
                            sText += "——" + cu.ClassName;
                        else
                            sText += "——" + cu.ClassNameCN;
                    }
                }
            }
            ugbShow.Text = sText;
        }

        private void FillProjectTree()
        {
            // Roots are the LVL = 1 rows sorted by ID_. The view works on a copy, so its sort and
            // filter leave dtProjectTree untouched.
            DataView dv = dtProjectTree.Copy().DefaultView;
            dv.Sort = "ID_";
            dv.RowFilter = " LVL=1 ";

            for (int i = 0; i < dv.Count; i++)
            {
                string sname = "";
                if (cobTreeDisplayType.SelectedIndex == 0)
                    sname = "ENG_NAME";
                else
                    sname = "NAME_";
                TreeNode tn = new TreeNode(dv[i][sname].ToString());
                tn.Name = dv[i]["ID_"].ToString();

                ProjectTreeNodeTag tag = new ProjectTreeNodeTag();
                tag.NameCN = dv[i]["NAME_"].ToString();
                tag.NameEN = dv[i]["ENG_NAME"].ToString();
                // tvProject_AfterSelect and SetUltraGroupBoxTag branch on this parsed level.
                tag.LVL = int.Parse(dv[i]["LVL"].ToString());

                tn.Tag = tag;

                // The whole subtree is built before the root is added to the view.
                AddChildNodesToTree(tn);
                tvProject.Nodes.Add(tn);
            }
        }

        private void AddChildNodesToTree(TreeNode nd)
        {
            // Recurses through the rows whose PARENT_ID equals this node's name and stops at nodes
            // that have none. Each call filters a fresh copy of the full table.
            DataView dv = dtProjectTree.Copy().DefaultView;
            dv.Sort = "ID_";
            // The node name goes into the filter expression inside single quotes.
            dv.RowFilter = "PARENT_ID='" + nd.Name + "'";

            for (int i = 0; i < dv.Count; i++)
            {
                string sname = "";
                if (cobTreeDisplayType.SelectedIndex == 0)
                    sname = "ENG_NAME";
                else
                    sname = "NAME_";
                TreeNode tn = new TreeNode(dv[i][sname].ToString());
                tn.Name = dv[i]["ID_"].ToString();

                ProjectTreeNodeTag tag = new ProjectTreeNodeTag();
                tag.NameCN = dv[i]["NAME_"].ToString();
                tag.NameEN = dv[i]["ENG_NAME"].ToString();
                tag.LVL = int.Parse(dv[i]["LVL"].ToString());

                tn.Tag = tag;

                AddChildNodesToTree(tn);
                nd.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// 根节点改变
        /// </summary>
        private void tvProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Sets the shared selection state first, then loads the grid for the level, and
            // finally the general grid.
            TreeView tv = sender as TreeView;
            tv.SelectedNode.ExpandAll();
            string id = tv.SelectedNode.Name;
            ProjectTreeNodeTag tag = (ProjectTreeNodeTag)tv.SelectedNode.Tag;
            // The menus and the edit area work on the selected node: its level, its SC code (the
            // first letter of its ID) and its parent's ID (the SC code at a root).
            curLvl = tag.LVL;
            curSC = id.Substring(0, 1);
            curParentID = tv.SelectedNode.Parent == null ? curSC : tv.SelectedNode.Parent.Name;
            SetUltraGroupBoxTag(tv.SelectedNode);
            // The level picks the tab and the data. Levels 1 and 2 load the children of the node;
            // level 3 loads the functions whose MID starts with the class ID; level 4 is a
            // function node, so its parent class ID is used instead.
            switch (tag.LVL)
            {
                case 1:
                    utabMain.Tabs[0].Selected = true;
                    GetProjectGridData(id);
                    break;
                case 2:
                    utabMain.Tabs[1].Selected = true;
                    GetClassGridData(id);
                    break;
                case 3:
                    GetFunctionGridData(id);
                    utabMain.Tabs[2].Selected = true;
                    utabClass.Tabs[0].Selected = true;
                    // Class IDs starting with "C" get the model tab. The function data is loaded
                    // earlier in this case, so the English names read from ugFunction belong to
                    // this class.
                    if (id.StartsWith("C"))
                    {
                        MyFormStruct = new List<ClientUnit>();
                        // This is the ClientUnit that SetUltraGroupBoxTag stored a few lines
                        // earlier.
                        ClientUnit cu = (ClientUnit)ugbShow.Tag;
                        cu.MethodNames = new List<string>();
                        foreach (UltraGridRow row in ugFunction.Rows)
                        {
                            cu.MethodNames.Add(row.Cells["ENG_NAME"].Text);
                        }
                        MyFormStruct.Add(cu);
                        utabClass.Tabs[1].Visible = true;
                    }
                    else
                    {
                        utabClass.Tabs[1].Visible = false;
                    }
                    break;
                case 4:
                    utabMain.Tabs[2].Selected = true;
                    id = tv.SelectedNode.Parent.Name;
                    GetFunctionGridData(id);
                    break;
                default:
                    break;
            }
            // Uses the node's own ID even at level 4; fillGrid runs only when loadGridData returns
            // a table.
            if (loadGridData(e.Node.Name))
            {
                fillGrid();
            }
        }

        private void SetUltraGroupBoxTag(TreeNode tn)
        {
            // Builds the caption names by walking up Parent links, one step per level above the
            // solution. A level-n node must therefore have n-1 ancestors whose tags are
            // ProjectTreeNodeTag.
            ClientUnit cu=new ClientUnit();
            ProjectTreeNodeTag nodeTag = (ProjectTreeNodeTag)tn.Tag;
            ProjectTreeNodeTag solutionTag = new ProjectTreeNodeTag();
            ProjectTreeNodeTag projectTag = new ProjectTreeNodeTag();
            ProjectTreeNodeTag classTag = new ProjectTreeNodeTag();
            switch (nodeTag.LVL)
            {
                case 1:
                    cu.SolutionName = nodeTag.NameEN;
                    cu.SolutionNameCN = nodeTag.NameCN;
                    break;
                case 2:
                    solutionTag = (ProjectTreeNodeTag)tn.Parent.Tag;
                    cu.SolutionName = solutionTag.NameEN;
                    cu.SolutionNameCN = solutionTag.NameCN;
                    cu.ProjectName = nodeTag.NameEN;
                    cu.ProjectNameCN = nodeTag.NameCN;
                    break;
                case 3:
                    solutionTag = (ProjectTreeNodeTag)tn.Parent.Parent.Tag;
                    cu.SolutionName = solutionTag.NameEN;
                    cu.SolutionNameCN = solutionTag.NameCN;
                    projectTag = (ProjectTreeNodeTag)tn.Parent.Tag;
                    cu.ProjectName = projectTag.NameEN;
                    cu.ProjectNameCN = projectTag.NameCN;
                    cu.ClassName = nodeTag.NameEN;
                    cu.ClassNameCN = nodeTag.NameCN;
                    break;
                case 4:
                    solutionTag = (ProjectTreeNodeTag)tn.Parent.Parent.Parent.Tag;
                    cu.SolutionName = solutionTag.NameEN;
                    cu.SolutionNameCN = solutionTag.NameCN;
                    projectTag = (ProjectTreeNodeTag)tn.Parent.Parent.Tag;
                    cu.ProjectName = projectTag.NameEN;
                    cu.ProjectNameCN = projectTag.NameCN;
                    classTag = (ProjectTreeNodeTag)tn.Parent.Tag;
                    cu.ClassName = classTag.NameEN;
                    cu.ClassNameCN = classTag.NameCN;
                    break;
                default:
                    break;
            }
            // Replaces any tag set by btnLoad_Click, so the caption follows the current selection.
            ugbShow.Tag = cu;
            ShowUltraGroupBoxName();
        }
        private bool loadGridData(string pid)
        {
            string sql = "";
            // Below level 3 the query returns the children of pid. At level 3 it returns the
            // functions of class pid whose SC is pid's first letter. A right join adds the name of
            // the 'S' function named by DEMAND_FID, and functions without a match keep null
            // service names.
            if (curLvl < 3)
            {
                sql = "select MID, NAME_, ENG_NAME, PARENT_ID, LVL, SC, PIC_ID, DESCRIPT from PT_DEFIND_MODELS where PARENT_ID=:A ORDER BY 1";
            }
            else if (curLvl == 3)
            {
                sql = "select B.FID, B.NAME_, B.ENG_NAME, B.MID, B.SC, B.DESCRIPT, B.DEMAND_FID, A.NAME_ S_NAME, A.ENG_NAME S_ENG_NAME, 4 LVL " +
                            "from (select FID, NAME_, ENG_NAME from PT_DEFIND_FUNS where SC='S') A " +
                              "right join (select FID, NAME_, ENG_NAME, MID, SC, DESCRIPT, DEMAND_FID from PT_DEFIND_FUNS where SC=SUBSTR(:A,1,1) and MID=:A) B on A.FID=B.DEMAND_FID";
                sql += " ORDER BY 1";
            }
            DataSet ds = Globas.ExecSqlOutDs(sql, pid);
            if (ds != null && ds.Tables.Count > 0)
            { //加载成功
                // Also returns true when the table has no rows, so fillGrid then shows an empty
                // grid.
                dtReturn = ds.Tables[0].Copy();
                return true;
            }
            else
                return false;

        }
        private void GetProjectGridData(string id)
        {
            // Same clear, query and merge pattern as GetSolutionData, here loading the children of
            // the selected solution.
            string sql = string.Format("SELECT MID, NAME_, ENG_NAME, PARENT_ID, LVL, SC, PIC_ID, DESCRIPT FROM PT_DEFIND_MODELS WHERE PARENT_ID='{0}' ORDER BY 1", QuoteSql(id));

            DataSet ds = null;
            dsProject.Clear();
            try
            {
                ds = DBManager.ExecuteQuery(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = dtProject.TableName;
                dsProject.Merge(ds.Tables[0]);
                dsProject.AcceptChanges();
            }

        }

        private void ucEditTemplateButton2_ButtonClick(EditTemplateButtonType type)
        {

        }
         private void GetClassGridData(string id)
        {
            // Same pattern as GetProjectGridData, loading the children of the selected project
            // into dsClass.
            string sql = string.Format("SELECT MID, NAME_, ENG_NAME, PARENT_ID, LVL, SC, PIC_ID, DESCRIPT FROM PT_DEFIND_MODELS WHERE PARENT_ID='{0}' ORDER BY 1", QuoteSql(id));

            DataSet ds = null;
            dsClass.Clear();
            try
            {
                ds = DBManager.ExecuteQuery(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = dtClass.TableName;
                dsClass.Merge(ds.Tables[0]);
                dsClass.AcceptChanges();
            }

        }

        private void ucEditTemplateButton3_ButtonClick(EditTemplateButtonType type)
        {

        }
         private void GetFunctionGridData(string id)
        {
            // A prefix match on MID: every function whose MID begins with the given ID is listed,
            // with its service names joined as in loadGridData.
            string sql = string.Format("select B.FID, B.NAME_, B.ENG_NAME, B.MID, B.SC, B.DESCRIPT, B.DEMAND_FID, A.NAME_ S_NAME, A.ENG_NAME S_ENG_NAME, 4 LVL " +
                            "from (select FID, NAME_, ENG_NAME from PT_DEFIND_FUNS where SC='S') A " +
                              "right join (select FID, NAME_, ENG_NAME, MID, SC, DESCRIPT, DEMAND_FID from PT_DEFIND_FUNS where MID LIKE '{0}%') B on A.FID=B.DEMAND_FID ORDER BY 1", QuoteSql(id));

            DataSet ds = null;
            dsFunction.Clear();
            try
            {
                ds = DBManager.ExecuteQuery(sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = dtFunction.TableName;
                dsFunction.Merge(ds.Tables[0]);
                dsFunction.AcceptChanges();
            }
        }

        private void ucEditTemplateButton4_ButtonClick(EditTemplateButtonType type)
        {

        }

        //Tab页发生改变，查看Model
        private void utabClass_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Index 1 is the model tab, which is shown only for classes whose ID starts with "C".
            if (e.Tab.Index == 1)
            {
                GetModelData();
            }
        }

        private void GetModelData()
        {
            // The labels are set before the XML is read, so they show the node even when loading
            // fails. A missing record surfaces as the "无数据" message.
            TreeNode tn = tvProject.SelectedNode;
            string id = tn.Name;
            lbModelID.Text = id; //记录到隐藏Label
            lbNameEN.Text = ((ProjectTreeNodeTag)tn.Tag).NameEN;
            lbNameCN.Text = ((ProjectTreeNodeTag)tn.Tag).NameCN;
            XmlDocument xml = null;

            try
            {
                xml = GetModelXmlInfo(id);

                MergeNewData(xml);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private XmlDocument GetModelXmlInfo(string id)
        {
            // Reads CONTENT from the first matching row; when there is no row it throws rather
            // than returning null.
            string sql = string.Format("SELECT * FROM CORE_APP_MODELDIR WHERE CONTAINER_ID = '{0}' ", QuoteSql(id));
            DataSet ds = DBManager.ExecuteQuery(sql);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                sql = ds.Tables[0].Rows[0]["CONTENT"].ToString();
            }
            else
            {
                throw (new Exception("无数据"));
            }
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sql);
             
            return xmlDoc;
        }

        #region 载入ModelXml数据
        private void MergeNewData(XmlDocument xml)
        {
            // A null or empty document leaves the current data untouched. Otherwise dataSet1 and
            // MyModelData are reset before refilling.
            if (xml == null||xml.ChildNodes.Count==0) return;
            dataSet1.Clear();

            MyModelData = new List<DBField>();

            // Only Property children of the first node are handled; any other element name is
            // skipped.
            foreach (XmlNode nd in xml.ChildNodes[0].ChildNodes) //Root
            {
                switch (nd.Name)
                {
                    case "Property":
                        FillPropertyFromXML(nd);
                        break;
                    default:
                        break;
                }
            }

            // Marks the filled rows as unchanged, so only later edits count as changes.
            dataTable1.AcceptChanges();
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        private static string QuoteSql(object value)
        {
            // A null value becomes "", and each single quote is doubled, so it's becomes it''s
            // inside a quoted SQL literal.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
