/*
 * Lets a user keep a catalogue of SQL statements sorted into a tree of categories, with both parts
 * stored in the database through DBManager. Query reads the category XML from CORE_APP_SQLDIR row
 * ID '1' into the tree, a flat category table and a grid value list, then reads all rows of
 * CORE_APP_SQLMANAGER into the grid and a cached copy. Statement edits run one INSERT, UPDATE or
 * DELETE and then patch the grid and cache in memory. Category edits change the tree first and
 * then write the whole tree back as one XML string. The grid, the combo box and the tree all
 * identify a category by its SQLID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Security;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Core.Dev.DB;
using UltraGridRow = Infragistics.Win.UltraWinGrid.UltraGridRow;
using UltraGridLayout = Infragistics.Win.UltraWinGrid.UltraGridLayout;

namespace Core.Dev.ComponentLibrary.Config
{
    public partial class FrmSqlManage : Form
    {
        /// <summary>
        /// Flat list of every category in the tree (SQLID, SQLTYPE name, SQLDESC). It feeds the
        /// edit-area combo box and the category dialogs, and has one row per tree node.
        /// </summary>
        private System.Data.DataTable _DtSqlTypeTable = null;
        /// <summary>
        /// Cached full statement list, kept apart from the grid's table so filtering by category or
        /// by query fields can narrow the grid without another database read.
        /// </summary>
        private DataTable _DtSqlTable = null;
        /// <summary>
        /// Maps a category SQLID to its name so the grid's SQLTYPE column, which stores SQLIDs,
        /// shows readable names.
        /// </summary>
        private ValueList _VLSQLTYPE = null;

        /// <summary>
        /// Last loaded category document; its Table and Column elements are copied back when the
        /// tree is saved.
        /// </summary>
        private XmlDocument _XmlSqlType = new XmlDocument();

        public FrmSqlManage()
        {
            InitializeComponent();
        }

        private void FrmSqlManage_Load(object sender, EventArgs e)
        {
            // Clone copies only the schema, so both working tables start empty with the designer's
            // columns.
            this._DtSqlTable = this.dataSet1.Tables[0].Clone();
            this._DtSqlTypeTable = this.dataSet1.Tables[1].Clone();
            this._VLSQLTYPE = new ValueList();
            // The combo box shows category names but its SelectedValue is the SQLID, which is the
            // value written to a statement's SQLTYPE.
            this.cboStype.DataSource = this._DtSqlTypeTable;
            this.cboStype.DisplayMember = "SQLTYPE";
            this.cboStype.ValueMember = "SQLID";

            // DropDownValidate limits the cell to entries in the value list, which stays empty
            // until the first query fills it.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["SQLTYPE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["SQLTYPE"].ValueList = this._VLSQLTYPE;

        }

        #region 界面调用及数据查询

        private void ckbFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbFilter.Checked)
            {
                // A filter row appears under the headers, letting the user filter each column.
                this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            }
            else
            {
                // Filters are cleared before the filter row is hidden, so no rows stay hidden by a
                // filter the user can no longer see.
                this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.Default;
            }
        }

        private void ckbGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the group-by box lets the user drag columns into it to group rows.
            if (this.ckbGroup.Checked)
                this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = false;
            else
            {
                this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
                // Grouped columns are held in SortedColumns, so clearing it when the box is hidden
                // removes every grouping and sort.
                this.ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();                
            }
        }

        private void DoQuery()
        {
            // Categories load before statements. Any failure in either step, including the
            // missing-directory exception, ends the query with only a message box.
            try
            {
                LoadXmlSqlTypeTable();
                LoadSqlStatement();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 加载配置Xml数据
        /// </summary>
        private void LoadXmlSqlTypeTable()
        {
            // The tree and flat table are emptied first, so a repeated query does not add
            // duplicate nodes or rows.
            this.TreeSqlType.Nodes.Clear();
            this._DtSqlTypeTable.Clear();

            // The whole category tree is one XML text in the CONTENT column of the row with ID
            // '1'.
            string strSQL = "SELECT * FROM CORE_APP_SQLDIR WHERE ID = '1'";
            DataSet tmpDS = DBManager.ExecuteQuery(strSQL);
            // If the directory row is missing, an exception is thrown and DoQuery shows its text.
            // Format creates the row.
            if (tmpDS.Tables.Count > 0 && tmpDS.Tables[0].Rows.Count > 0)
            {
                strSQL = tmpDS.Tables[0].Rows[0]["CONTENT"].ToString();
            }
            else
            {
                throw new Exception("无数据！");
            }

            // With no resolver set, the document loads no external resources named in the stored
            // text.
            this._XmlSqlType.XmlResolver = null;
            this._XmlSqlType.LoadXml(strSQL);
            if (this._XmlSqlType == null || this._XmlSqlType.ChildNodes.Count == 0) return;
            UltraTreeNode utn;
            STRUCT_CD01_SQLTYPE sqlType;
            DataRow dr;
            // Walks the children of the document's first node. Only Row elements become top-level
            // categories; Table and Column elements are skipped here.
            foreach (XmlNode xn in this._XmlSqlType.ChildNodes[0].ChildNodes)
            {
                // Each Row must carry attributes c1 (SQLID), c2 (name) and c3 (remark). A missing
                // one makes the Attributes lookup null and throws.
                if (xn.Name != "Row") continue;
                utn = this.TreeSqlType.Nodes.Add();
                utn.Key = xn.Attributes["c1"].Value;
                utn.Text = xn.Attributes["c2"].Value;

                sqlType = new STRUCT_CD01_SQLTYPE();
                sqlType.SQLID = xn.Attributes["c1"].Value;
                sqlType.SQLName = xn.Attributes["c2"].Value;
                sqlType.SQLRemark = xn.Attributes["c3"].Value;

                utn.Tag = sqlType;

                // Top-level nodes use image 0 whenever the list has any images.
                if (this.CoreImageList.Images.Count > 0)
                {
                    utn.LeftImages.Add(this.CoreImageList.Images[0]);
                }

                // The same values go into the flat table, so a category appears both in the tree
                // and in the combo box source.
                dr = this._DtSqlTypeTable.NewRow();
                dr["SQLID"] = xn.Attributes["c1"].Value;
                dr["SQLTYPE"] = xn.Attributes["c2"].Value;
                dr["SQLDESC"] = xn.Attributes["c3"].Value;
                this._DtSqlTypeTable.Rows.Add(dr);
                if (xn.ChildNodes.Count > 0)
                {
                    RecFillXmlSqlTypeToTree(xn, utn);
                }
            }

            // AcceptChanges marks the loaded rows as unchanged, so they look like freshly read
            // data.
            this._DtSqlTypeTable.AcceptChanges();
            // The value list is rebuilt from the finished flat table, nested categories included.
            // For example, a row SQLID "2", SQLTYPE "Reports" gives an item with data value "2"
            // and display text "Reports".
            this._VLSQLTYPE.ValueListItems.Clear();
            foreach (DataRow drp in this._DtSqlTypeTable.Rows)
            {
                this._VLSQLTYPE.ValueListItems.Add(drp["SQLID"].ToString(), drp["SQLTYPE"].ToString());
            }
        }
        /// <summary>
        /// 将程序相关类型数据加载到表中
        /// </summary>
        /// <param name="pxn"></param>
        /// <param name="ptn"></param>
        private void RecFillXmlSqlTypeToTree(XmlNode pxn, UltraTreeNode ptn)
        {
            UltraTreeNode utn;
            STRUCT_CD01_SQLTYPE sqlType;
            DataRow dr;
            // Every child element counts as a category here; unlike the top level, there is no Row
            // name check.
            foreach (XmlNode xn in pxn.ChildNodes)
            {
                utn = ptn.Nodes.Add();
                utn.Key = xn.Attributes["c1"].Value;
                utn.Text = xn.Attributes["c2"].Value;

                // Nested nodes get image 1 if they have children and image 2 if they are leaves.
                // This applies only when the list holds at least three images.
                if (this.CoreImageList.Images.Count > 2)
                {
                    if (xn.ChildNodes.Count > 0)
                    {
                        utn.LeftImages.Add(this.CoreImageList.Images[1]);
                    }
                    else
                    {
                        utn.LeftImages.Add(this.CoreImageList.Images[2]);
                    }
                }
                sqlType = new STRUCT_CD01_SQLTYPE();
                sqlType.SQLID = xn.Attributes["c1"].Value;
                sqlType.SQLName = xn.Attributes["c2"].Value;
                sqlType.SQLRemark = xn.Attributes["c3"].Value;

                utn.Tag = sqlType;

                // Each nested category also gets a flat-table row, so the flat table ends up with
                // one row per node at any depth.
                dr = this._DtSqlTypeTable.NewRow();
                dr["SQLID"] = xn.Attributes["c1"].Value;
                dr["SQLTYPE"] = xn.Attributes["c2"].Value;
                dr["SQLDESC"] = xn.Attributes["c3"].Value;
                this._DtSqlTypeTable.Rows.Add(dr);

                // Recursion goes as deep as the XML nesting, building a matching subtree under the
                // node just added.
                if (xn.ChildNodes.Count > 0)
                {
                    RecFillXmlSqlTypeToTree(xn, utn);
                }
            }
        }

        /// <summary>
        /// 加载已有SQL语句数据
        /// </summary>
        private void LoadSqlStatement()
        {
            // The grid's bound table is emptied before the merge, so a reload replaces rows
            // instead of adding to them.
            this.dataSet1.Tables[0].Clear();
            string strSQL = "SELECT SQLID,SQLTYPE,SQLCONTENT,SQLKEYWORD,SQLDESCRIPTION FROM CORE_APP_SQLMANAGER";
            DataSet tempDs = DBManager.ExecuteQuery(strSQL);
            if (tempDs.Tables.Count > 0)
            {
                // Merge matches tables by name, so the result table is renamed to "Table1" to pour
                // its rows into the grid's table.
                tempDs.Tables[0].TableName = this.dataSet1.Tables[0].TableName;
                this.dataSet1.Merge(tempDs.Tables[0]);
            }
            // Merged rows are marked unchanged so the grid holds plain read-only data.
            this.dataSet1.Tables[0].AcceptChanges();
            // Copy takes both schema and rows, giving a full cache that later filters read without
            // touching the grid.
            this._DtSqlTable = dataSet1.Tables[0].Copy();
        }

        #endregion

        #region 数据操作

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL or DataTable.Select
            // literal. For example, O'Brien becomes O''Brien; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 新增sql语句
        /// </summary>
        private void DoAdd()
        {
            // Only ID and category are required. Keyword, description and content may be empty.
            if (this.txtSid.Text.Trim().Equals("") || this.cboStype.SelectedValue == null)
            {
                MessageBox.Show("ID与类型不能为空！");
                return;
            }
            string strSID = this.txtSid.Text.Trim();
            string strStype = this.cboStype.SelectedValue.ToString();
            string strSkw = this.txtKeyWord.Text.Trim();
            string strDecs = this.txtDecs.Text.Trim();
            string strContent = this.txtContent.Text.Trim();

            // Placeholder order follows the column list: content comes third and keyword fourth,
            // which differs from the order the text fields are read in.
            string strSQL = "INSERT INTO CORE_APP_SQLMANAGER(SQLID,SQLTYPE,SQLCONTENT,SQLKEYWORD,SQLDESCRIPTION)values('{0}','{1}','{2}','{3}','{4}')";
            strSQL = string.Format(strSQL, EscapeSqlValue(strSID), EscapeSqlValue(strStype), EscapeSqlValue(strContent), EscapeSqlValue(strSkw), EscapeSqlValue(strDecs));
            int tempRecord = 0;
            try
            {
                tempRecord=DBManager.ExecuteNonQuery(strSQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // ExecuteNonQuery returns affected rows; zero means nothing was inserted, so the grid
            // and cache are left as they were.
            if (tempRecord == 0)
            {
                MessageBox.Show("提交失败！");
                return;
            }

            // Arguments follow the column order SQLID, SQLTYPE, SQLCONTENT, SQLKEYWORD,
            // SQLDESCRIPTION of the cloned statement schema.
            this._DtSqlTable.Rows.Add(strSID, strStype, strContent, strSkw, strDecs);
            // AddNew creates a row in the grid's bound table, which is kept apart from the cache
            // updated above.
            UltraGridRow ugr = this.ultraGrid1.DisplayLayout.Bands[0].AddNew();
            ugr.Cells["SQLID"].Value = strSID;
            ugr.Cells["SQLTYPE"].Value = strStype;
            ugr.Cells["SQLCONTENT"].Value = strContent;
            ugr.Cells["SQLKEYWORD"].Value= strSkw;
            ugr.Cells["SQLDESCRIPTION"].Value = strDecs;
            // Update commits the cell values to the bound table. Activating the row then fires
            // AfterRowActivate, which refills the edit area from it.
            ugr.Update();
            ugr.Activated = true;
            MessageBox.Show("SQL添加成功！");
        }

        /// <summary>
        /// 修改SQL语句
        /// </summary>
        private void DoEdit()
        {
             UltraGridRow ugr=this.ultraGrid1.ActiveRow;
             if (ugr == null)
             {
                 MessageBox.Show("请选择需要修改的数据行！");
                 return;
             }
            // Every text field must be filled for an edit; the category comes from the combo box.
            if(this.txtSid.Text.Trim().Equals("") || this.txtKeyWord.Text.Trim().Equals("")
                || this.txtDecs.Text.Trim().Equals("") || this.txtContent.Text.Trim().Equals(""))
            {
                MessageBox.Show("所有字段都不能为空！");
                return;
            }
            // SQLID is the WHERE key of the UPDATE, so a changed ID in the text box is refused
            // rather than updating some other row.
            if (ugr.Cells["SQLID"].Text != this.txtSid.Text.Trim())
            {
                MessageBox.Show("SQLID不允许修改！");
                return;
            }
            string strSID = this.txtSid.Text.Trim();
            string strStype = this.cboStype.SelectedValue.ToString();
            string strSkw = this.txtKeyWord.Text.Trim();
            string strDecs = this.txtDecs.Text.Trim();
            string strContent = this.txtContent.Text.Trim();
            // Every column except SQLID is overwritten with the edit-area values, and each value
            // has its quotes doubled.
            string strSQL = "UPDATE CORE_APP_SQLMANAGER SET SQLTYPE='"+EscapeSqlValue(strStype) + "',SQLCONTENT='"+EscapeSqlValue(strContent)
                + "',SQLKEYWORD='"+EscapeSqlValue(strSkw)+"',SQLDESCRIPTION='"+EscapeSqlValue(strDecs)+"' WHERE SQLID = '"+EscapeSqlValue(strSID)+"'";
            int tempRecord = 0;
            try
            {
                tempRecord=DBManager.ExecuteNonQuery(strSQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (tempRecord == 0)
            {
                MessageBox.Show("提交失败！");
                return;
            }

            // The grid row is patched only after the database reports at least one affected row.
            ugr.Cells["SQLID"].Value= strSID;
            ugr.Cells["SQLTYPE"].Value=strStype;
            ugr.Cells["SQLCONTENT"].Value = strContent;
            ugr.Cells["SQLKEYWORD"].Value = strSkw;
            ugr.Cells["SQLDESCRIPTION"].Value = strDecs;
            ugr.Update();
            MessageBox.Show("数据修改成功！");
        }

        /// <summary>
        /// 删除SQL语句
        /// </summary>
        private void DoDelete()
        {
            UltraGridRow ugr = this.ultraGrid1.ActiveRow;
            if (ugr == null)
            {
                MessageBox.Show("请选择需要删除的数据行！");
                return;
            }
            // Only an explicit No cancels; closing the box any other way also returns No, since
            // only Yes and No buttons are offered.
            if (MessageBox.Show("是否确认删除选中的数据行！", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            string strSId = ugr.Cells["SQLID"].Text;

            // Deletes every stored row with this SQLID, so duplicate IDs would all go.
            string strSQL = "Delete from  CORE_APP_SQLMANAGER WHERE SQLID = '" + EscapeSqlValue(strSId) + "'";
            int tempRecord = 0;
            try
            {
                tempRecord=DBManager.ExecuteNonQuery(strSQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (tempRecord == 0)
            {
                MessageBox.Show("删除失败！");
                return;
            }
            // Passing false deletes the grid row without the grid's own confirmation prompt, since
            // one was already shown.
            ugr.Delete(false);
            // Select returns an array, so removing rows from the table inside this loop does not
            // disturb the iteration.
            foreach (DataRow drp in this._DtSqlTable.Select(string.Format("SQLID='{0}'", EscapeSqlValue(strSId))))
                this._DtSqlTable.Rows.Remove(drp);
            MessageBox.Show("数据删除成功！");
        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                UltraGridRow ugr = this.ultraGrid1.ActiveRow;
                if (ugr == null) return;
                this.txtSid.Text = ugr.Cells["SQLID"].Text;
                // The SQLTYPE cell holds the category SQLID, which matches the combo box's
                // ValueMember and so selects that category's name.
                this.cboStype.SelectedValue = ugr.Cells["SQLTYPE"].Value;
                this.txtKeyWord.Text = ugr.Cells["SQLKEYWORD"].Text;
                this.txtDecs.Text = ugr.Cells["SQLDESCRIPTION"].Text;
                this.txtContent.Text = ugr.Cells["SQLCONTENT"].Text;
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// 类型配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys come from the designer: Query, Add, Update, Delete, Close and Format from
            // the toolbar, and the category keys from the tree's context menu.
            switch (e.Tool.Key)
            {
                case "Query":
                    this.DoQuery();
                    break;
                case "Add":
                    this.DoAdd();
                    break;
                case "Update":
                    this.DoEdit();
                    break;
                case "Delete":
                    this.DoDelete();
                    break;
                case "Close":
                    this.Close();
                    break;
                case "Format":
                    DoFormat();
                    break;
                default:
                    // The category operations need a loaded directory document, because saving
                    // rebuilds the XML from it.
                    if (this._XmlSqlType == null)
                    {
                        MessageBox.Show("请先查询后再操作！");
                        return;
                    }
                    switch (e.Tool.Key)
                    {
                        case "addType":
                            DoAddRoot();
                            break;
                        case "addnextType":
                            DoAddChild();
                            break;
                        case "editType":
                            DoEditSType();
                            break;
                        case "delType":
                            DoDelSType();
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// 新增根节点
        /// </summary>
        private void DoAddRoot()
        {
            // When nothing is selected, the active node is selected instead; a node is required in
            // all cases.
            if (this.TreeSqlType.SelectedNodes.Count == 0)
            {
                if (this.TreeSqlType.ActiveNode != null)
                {
                    this.TreeSqlType.ActiveNode.Selected = true;
                }
                else
                {
                    MessageBox.Show("请先选择一个已有类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            UltraTreeNode utn = this.TreeSqlType.SelectedNodes[0];
            FrmEditSqlType fesc = new FrmEditSqlType();
            fesc._DialogType = FrmEditSqlType.DialogType.AddRoot;
            fesc._SQLTYPEDataTable = this._DtSqlTypeTable;
            if (fesc.ShowDialog() != DialogResult.OK)
                return;
            STRUCT_CD01_SQLTYPE sqlType = fesc._SQLTYPEOpeData;


            UltraTreeNode tmpTn = null;
            // The new category is added as a sibling of the selected node: at the top level for a
            // top-level node, otherwise under the same parent.
            if (utn.Parent == null) tmpTn = this.TreeSqlType.Nodes.Add();
            else tmpTn = utn.Parent.Nodes.Add();

            tmpTn.Key = sqlType.SQLID;
            tmpTn.Text = sqlType.SQLName;

            tmpTn.Tag = sqlType;

            if (this.CoreImageList.Images.Count > 0)
            {
                tmpTn.LeftImages.Add(this.CoreImageList.Images[0]);
            }

            // The node is added to the tree before saving, because the saved XML is built from the
            // tree's current contents.
            AddCommon(sqlType);
        }

        /// <summary>
        /// Writes the tree, already holding the new node, to the directory row. On success it adds
        /// the category to the flat table and value list; on failure it removes the node again by
        /// its key.
        /// </summary>
        private void AddCommon(STRUCT_CD01_SQLTYPE sqlType)
        {
            // The stored XML is rewritten in full every time, never patched. A node that was not
            // saved leaves the tree again.
            string strXML = SaveXmlTreeToString();
            // Doubling quotes keeps names with apostrophes inside the SQL string literal.
            string strSQL = "UPDATE CORE_APP_SQLDIR SET CONTENT = '" + EscapeSqlValue(strXML) + "' WHERE ID = '1'";
            int tempRecord = 0;
            try
            {
                tempRecord=DBManager.ExecuteNonQuery(strSQL);
            }
            catch (Exception ex)
            {
                // GetNodeByKey searches the whole tree, so this finds the new node whether it is a
                // sibling or a child.
                this.TreeSqlType.GetNodeByKey(sqlType.SQLID).Remove();
                MessageBox.Show(ex.Message);
                return;
            }
            if (tempRecord == 0)
            {
                this.TreeSqlType.GetNodeByKey(sqlType.SQLID).Remove();
                MessageBox.Show("提交失败！");
                return;
            }
            // The flat table and value list change only after the database accepted the new XML,
            // so they never list a category that was not stored.
            DataRow drp = this._DtSqlTypeTable.NewRow();
            drp["SQLID"] = sqlType.SQLID;
            drp["SQLTYPE"] = sqlType.SQLName;
            drp["SQLDESC"] = sqlType.SQLRemark;
            this._DtSqlTypeTable.Rows.Add(drp);
            this._DtSqlTypeTable.AcceptChanges();

            this._VLSQLTYPE.ValueListItems.Add(sqlType.SQLID, sqlType.SQLName);
        }
        /// <summary>
        /// 初始化配置目录
        /// </summary>
        private void DoFormat()
        {
            if (MessageBox.Show("是否确定初始化SQL配置管理目录信息？请向管理员确认！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;
            // Format replaces the whole directory with a single starting category, SQLID "1". The
            // tree on screen is not reloaded; a Query reads the new content.
            string strXML = GetFormatXmlString();
            string strSQLD = "DELETE FROM CORE_APP_SQLDIR WHERE ID = '1'";
            // The XML goes in unescaped; the text from GetFormatXmlString has no single quotes.
            string strSQLI = "INSERT INTO CORE_APP_SQLDIR (ID,CONTENT,REMARK) VALUES ('1','" + strXML + "','SQL配置管理目录')";
            int tempRecord = 0;
            try
            {
                DBManager.ExecuteNonQuery(strSQLD);
                tempRecord=DBManager.ExecuteNonQuery(strSQLI);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            if (tempRecord == 0)
            {
                MessageBox.Show("初始化失败！");
                return;
            }
        }
        private string GetFormatXmlString()
        {
            // Gives the layout the loader and saver expect: a Root with a Table element (Name), a
            // Column element (c1..c3) and Row elements with c1 = SQLID, c2 = name, c3 = remark.
            string strXML = "<Root> ";
            strXML += "<Table Name=\"CD01_QueryType\"/> ";
            strXML += "<Column c1=\"QID\" c2=\"QNAME\" c3=\"REMARK\"/> ";
            strXML += "<Row c1=\"1\" c2=\"SQL配置管理\" c3=\"\"/>";
            strXML += "</Root>";
            return strXML;
        }

        /// <summary>
        /// 新增字类型
        /// </summary>
        private void DoAddChild()
        {
            if (this.TreeSqlType.SelectedNodes.Count == 0)
            {
                if (this.TreeSqlType.ActiveNode != null)
                {
                    this.TreeSqlType.ActiveNode.Selected = true;
                }
                else
                {
                    MessageBox.Show("请先选择一个已有类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            UltraTreeNode utn = this.TreeSqlType.SelectedNodes[0];
            FrmEditSqlType fesc = new FrmEditSqlType();
            fesc._DialogType = FrmEditSqlType.DialogType.AddChild;
            fesc._SQLTYPEDataTable = this._DtSqlTypeTable;
            // The parent's name is handed to the dialog, presumably for display; the new node's
            // position comes from utn below.
            fesc._SQLTYPEParent = utn.Text;
            if (fesc.ShowDialog() != DialogResult.OK)
                return;

            STRUCT_CD01_SQLTYPE sqlType = fesc._SQLTYPEOpeData;

            // Unlike the root case, the new category becomes a child of the selected node.
            UltraTreeNode tmpTn = utn.Nodes.Add();

            tmpTn.Key = sqlType.SQLID;
            tmpTn.Text = sqlType.SQLName;

            // New children get the leaf image 2; the parent's image is left unchanged.
            if (this.CoreImageList.Images.Count > 2)
            {
                tmpTn.LeftImages.Add(this.CoreImageList.Images[2]);
            }

            tmpTn.Tag = sqlType;
            // The parent is expanded and the new node made active so the user sees where it went.
            utn.ExpandAll();
            this.TreeSqlType.ActiveNode = tmpTn;
            AddCommon(sqlType);


        }

        /// <summary>
        /// 编辑类型
        /// </summary>
        private void DoEditSType()
        {
            if (this.TreeSqlType.SelectedNodes.Count == 0)
            {
                if (this.TreeSqlType.ActiveNode != null)
                {
                    this.TreeSqlType.ActiveNode.Selected = true;
                }
                else
                {
                    MessageBox.Show("前先选择需要修改的类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            UltraTreeNode utn = this.TreeSqlType.SelectedNodes[0];
            FrmEditSqlType fesc = new FrmEditSqlType();
            fesc._DialogType = FrmEditSqlType.DialogType.EditSQLType;
            // The edit dialog gets the designer's second table, not the flat category table the
            // add dialogs receive.
            fesc._SQLTYPEDataTable = this.dataSet1.Tables[1];
            // The node key is the SQLID, so the flat-table row supplies the current values. An
            // empty result makes the [0] index throw.
            DataRow drpt = this._DtSqlTypeTable.Select(string.Format("SQLID='{0}'", EscapeSqlValue(utn.Key)))[0];
            STRUCT_CD01_SQLTYPE sqlType = new STRUCT_CD01_SQLTYPE(drpt["SQLID"].ToString(), drpt["SQLTYPE"].ToString(), drpt["SQLDESC"].ToString());
            fesc._SQLTYPEOpeData = sqlType;
            fesc._SQLTYPEParent = utn.Text;
            if (fesc.ShowDialog() != DialogResult.OK)
                return;

            // Only name and remark are applied below; the node key is left as it was, and the
            // statements refer to that key.
            sqlType = fesc._SQLTYPEOpeData;

            utn.Text = sqlType.SQLName;

            utn.Tag = sqlType;

            // The tree is updated before this call, so the saved XML already holds the new name.
            string strXML = SaveXmlTreeToString();
            string strSQL = "UPDATE CORE_APP_SQLDIR SET CONTENT = '" + EscapeSqlValue(strXML) + "' WHERE ID = '1'";
            int tempRecord = 0;
            try
            {
                tempRecord= DBManager.ExecuteNonQuery(strSQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (tempRecord == 0)
            {
                MessageBox.Show("提交失败！");
                return;
            }
            this.dataSet1.Tables[1].AcceptChanges();
            // Rows are matched by SQLID and the loop stops at the first match, since each category
            // has one flat row.
            foreach (DataRow drp2 in this._DtSqlTypeTable.Rows)
            {
                if (drp2["SQLID"].ToString() == sqlType.SQLID)
                {
                    drp2["SQLTYPE"] = sqlType.SQLName;
                    drp2["SQLDESC"] = sqlType.SQLRemark;
                    break;
                }
            }

            this._DtSqlTypeTable.AcceptChanges();
            // Renaming the value list item updates the category name shown in every grid row that
            // uses this SQLID.
            foreach (ValueListItem vli in this._VLSQLTYPE.ValueListItems)
            {
                if (vli.DataValue.ToString() == sqlType.SQLID)
                {
                    vli.DisplayText = sqlType.SQLName;
                }
            }
            // Mono's ComboBox drops its selection when the text of its bound row changes, so the
            // edit area is filled again from the active row.
            ultraGrid1_AfterRowActivate(this, EventArgs.Empty);


        }

        /// <summary>
        /// 保存Xml数据到字符串
        /// </summary>
        /// <returns></returns>
        private string SaveXmlTreeToString()
        {
            // With no document loaded there are no Table or Column elements to copy, so an empty
            // string is returned.
            if (this._XmlSqlType == null || this._XmlSqlType.ChildNodes.Count == 0) return "";
            string strXML = "<Root>";
            // Table and Column elements are copied from the loaded document as they are; Row
            // elements are rebuilt from the tree below.
            foreach (XmlNode xn in this._XmlSqlType.ChildNodes[0].ChildNodes)
            {
                switch (xn.Name)
                {
                    case "Table":
                        strXML += string.Format("<Table Name=\"{0}\"/>", xn.Attributes["Name"].Value);
                        break;
                    case "Column":
                        strXML += string.Format("<Column c1=\"{0}\" c2=\"{1}\" c3=\"{2}\"/>",
                            xn.Attributes["c1"].Value, xn.Attributes["c2"].Value, xn.Attributes["c3"].Value);
                        break;
                }
            }
            // Each top-level node becomes a Row whose nested Rows are its children. For example,
            // node 1 "Base" with child 2 "A&B" gives <Row c1="1" c2="Base" c3=""><Row c1="2"
            // c2="A&amp;B" c3=""></Row></Row>.
            foreach (UltraTreeNode utn in this.TreeSqlType.Nodes)
            {
                // Every node's Tag must hold its category struct, as every node-adding path here
                // sets it.
                STRUCT_CD01_SQLTYPE sqlType = utn.Tag as STRUCT_CD01_SQLTYPE;
                strXML += string.Format("<Row c1=\"{0}\" c2=\"{1}\" c3=\"{2}\">", SecurityElement.Escape(sqlType.SQLID),
                    SecurityElement.Escape(sqlType.SQLName), SecurityElement.Escape(sqlType.SQLRemark));
                if (utn.Nodes.Count > 0)
                {
                    DescSaveXmlTreeToString(utn, ref strXML);
                }
                strXML += "</Row>";
            }
            strXML += "</Root>";
            return strXML;
        }
        /// <summary>
        /// Appends each child of putn as a Row element, recursing so nesting depth matches the
        /// tree. The caller's string is extended through ref.
        /// </summary>
        private void DescSaveXmlTreeToString(UltraTreeNode putn, ref string strXML)
        {
            foreach (UltraTreeNode utn in putn.Nodes)
            {
                STRUCT_CD01_SQLTYPE sqlType = utn.Tag as STRUCT_CD01_SQLTYPE;
                strXML += string.Format("<Row c1=\"{0}\" c2=\"{1}\" c3=\"{2}\">", SecurityElement.Escape(sqlType.SQLID),
                    SecurityElement.Escape(sqlType.SQLName), SecurityElement.Escape(sqlType.SQLRemark));
                if (utn.Nodes.Count > 0)
                {
                    DescSaveXmlTreeToString(utn, ref strXML);
                }
                strXML += "</Row>";
            }
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        private void DoDelSType()
        {
            if (this.TreeSqlType.SelectedNodes.Count == 0)
            {
                if (this.TreeSqlType.ActiveNode != null)
                {
                    this.TreeSqlType.ActiveNode.Selected = true;
                }
                else
                {
                    MessageBox.Show("前先选择需要删除的类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            UltraTreeNode utn = this.TreeSqlType.SelectedNodes[0];
            // The confirmation text names the sub-categories when the node has any, since they are
            // removed too.
            if (utn.Nodes.Count > 0)
            {
                if (MessageBox.Show(string.Format("是否确认删除类型[{0}],及其下属分类？", utn.Text), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    return;
            }
            else
            {
                if (MessageBox.Show(string.Format("是否确认删除类型[{0}]？", utn.Text), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    return;
            }
            // Statements of the selected category and of every category below it are checked,
            // using the cached full list.
            foreach (DataRow drp in this._DtSqlTable.Rows)
            {
                // A statement's SQLTYPE is looked up as a node key and walked up through its
                // parents. Reaching utn means it belongs to this subtree; a key with no node ends
                // as null and does not block.
                UltraTreeNode owner = this.TreeSqlType.GetNodeByKey(drp["SQLTYPE"].ToString());
                while (owner != null && owner != utn) owner = owner.Parent;
                if (owner != null)
                {
                    MessageBox.Show("有SQL语句属于该分类，不能删除！");
                    return;
                }
            }
            // Nodes and flat rows go before the XML is built, so the saved tree leaves out the
            // whole deleted subtree.
            DeleteTreeNode(utn);
            string strXML = SaveXmlTreeToString();
            string strSQL = "UPDATE CORE_APP_SQLDIR SET CONTENT = '" + EscapeSqlValue(strXML) + "' WHERE ID = '1'";
            int tempRecord = 0;
            try
            {
                tempRecord=DBManager.ExecuteNonQuery(strSQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            if (tempRecord == 0)
            {
                MessageBox.Show("提交失败！");
                return;
            }
            MessageBox.Show("删除成功！");
        }
        /// <summary>
        /// Removes a node and its whole subtree post-order, and deletes each removed category's row
        /// from the flat category table and its item from the value list.
        /// </summary>
        private void DeleteTreeNode(UltraTreeNode putn)
        {
            // Children are visited from last to first because each removal shifts the indexes of
            // the ones after it.
            for (int i = putn.Nodes.Count; i > 0; i--)
            {
                UltraTreeNode utn = putn.Nodes[i - 1];
                if (utn.Nodes.Count > 0)
                {
                    DeleteTreeNode(utn);
                }
                else
                {
                    // Before a leaf node is removed, its flat row and value-list item are found by
                    // SQLID.
                    foreach (DataRow drp in this._DtSqlTypeTable.Rows)
                    {
                        if (drp["SQLID"].ToString() == utn.Key)
                        {
                            drp.Delete();
                            // AcceptChanges after Delete takes the row out of the table. The break
                            // that follows is needed, because the foreach over Rows cannot go on
                            // once the collection has changed.
                            this._DtSqlTypeTable.AcceptChanges();
                            this._VLSQLTYPE.ValueListItems.Remove(this._VLSQLTYPE.FindByDataValue(utn.Key));
                            break;
                        }
                    }
                    utn.Remove();
                }
            }
            // After the children are gone, putn's own flat row and value-list item are removed the
            // same way.
            foreach (DataRow drp in this._DtSqlTypeTable.Rows)
            {
                if (drp["SQLID"].ToString() == putn.Key)
                {
                    drp.Delete();
                    this._DtSqlTypeTable.AcceptChanges();
                    this._VLSQLTYPE.ValueListItems.Remove(this._VLSQLTYPE.FindByDataValue(putn.Key));
                    break;
                }
            }
            // Removing putn last takes it out of the tree after its whole subtree is gone.
            putn.Remove();
        }
        #endregion

        #region 界面事件

        private void TreeSqlType_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                // Selection events also fire when a selection is cleared; with no new node there
                // is nothing to filter by.
                if (e.NewSelections.Count == 0) return;

                // Statements are read again from the database on every category click, so the
                // cache reflects other users' changes.
                this.LoadSqlStatement();
               
                string strStype = e.NewSelections[0].Key;
                // Only statements whose SQLTYPE equals the clicked key are shown; statements of
                // its sub-categories are not included.
                DataRow[] tmpDt = this._DtSqlTable.Select(string.Format("SQLTYPE='{0}'", EscapeSqlValue(strStype)));
                this.dataSet1.Tables[0].Clear();
                foreach (DataRow tdr in tmpDt)
                {
                   // ItemArray copies the values, so the grid rows are separate from the cache
                   // rows.
                   this.dataSet1.Tables[0].Rows.Add(tdr.ItemArray);
                }
                this.dataSet1.Tables[0].AcceptChanges();           
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void ultraGrid1_InitializeLayout_1(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            Infragistics.Win.UltraWinGrid.UltraGridOverride layoutOverride = layout.Override;
            // This overrides the designer's CellSelect: a click selects the whole row, and columns
            // allow extended selection.
            layoutOverride.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            layoutOverride.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            layout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // The group-by box starts hidden; the group check box shows it.
            layout.GroupByBox.Hidden = true;
        }

        private void btnquery_Click(object sender, EventArgs e)
        {
            // With all three query fields empty, the button runs a full query, which reloads
            // categories and statements.
            if (this.txtqdecs.Text.Equals("") && this.txtqsid.Text.Equals("") && this.txtqkeyw.Text.Equals(""))
            {
                this.DoQuery();
            }
            else
            {
                string strSId = this.txtqsid.Text.Trim();
                string strKw = this.txtqkeyw.Text.Trim();
                string strDecs = this.txtqdecs.Text.Trim();
                this.dataSet1.Tables[0].Clear();
                DataRow[] drp;
                // Matches from each filled field are appended one after another, so a row matching
                // several fields is listed once per match.
                if (!strSId.Equals(""))
                {
                    drp = this._DtSqlTable.Select(string.Format("SQLID='{0}'", EscapeSqlValue(strSId)));
                    foreach (DataRow drt in drp)
                    {
                        this.dataSet1.Tables[0].Rows.Add(drt.ItemArray);
                    }
                }
                // Description must match exactly, not by substring.
                if (!strDecs.Equals(""))
                {
                    drp = this._DtSqlTable.Select(string.Format("SQLDESCRIPTION='{0}'", EscapeSqlValue(strDecs)));
                    foreach (DataRow drt in drp)
                    {
                        this.dataSet1.Tables[0].Rows.Add(drt.ItemArray);
                    }
                }
                // The keyword is searched for inside SQLCONTENT, not the SQLKEYWORD column, using
                // a plain IndexOf substring test.
                if (!strKw.Equals(""))
                {
                    foreach (DataRow drw in this._DtSqlTable.Rows)
                    {
                        if (drw["SQLCONTENT"].ToString().IndexOf(strKw) >= 0)
                        {
                            this.dataSet1.Tables[0].Rows.Add(drw.ItemArray);
                        }
                    }
                }
                this.dataSet1.Tables[0].AcceptChanges(); 
            }

            
        }

        private void ultraGrid1_DoubleClick(object sender, EventArgs e)
        {
            UltraGridRow ugr = this.ultraGrid1.ActiveRow;
            // The statement dialog gets the active row, which may be null, along with the flat
            // category table and the full cache. Nothing from it is read back after it closes.
            FrmEditSqlState fes = new FrmEditSqlState();
            fes._SQLTypeDataTable = this._DtSqlTypeTable;
            fes._ugr = ugr;
            fes._SQLDataTable = this._DtSqlTable;
            fes.ShowDialog();

        }

        #endregion










    }
}
