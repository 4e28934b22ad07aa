/*
 * A dialog that loads model and function rows from two tables into one DataTable, builds a tree
 * from it, and lets the user pick a node at the fourth tier. Root nodes are rows with SC 'S' and
 * LVL 1, and children are found recursively by matching PARENT_ID to the parent node's Name. A
 * caller can set sID before showing the form to preselect a node. On OK the chosen node's Name,
 * Text and Tag are written to sID, sEngName and sName. Load must run loadTreeData before fillTree,
 * because fillTree reads dtReturn.
 */
using System;
using System.Windows.Forms;


using System.Data;
using Core.Dev.DB;

namespace Core.Dev.ComponentLibrary.Design
{
    public partial class FrmSrvChoose : Form
    {
        /// <summary>
        /// Serves as input, the node to preselect on load, and as output, the chosen node's ID
        /// after OK.
        /// </summary>
        public string sID;
        public string sName;
        public string sEngName;
        private DataTable dtReturn = new DataTable();

        public FrmSrvChoose()
        {
            InitializeComponent();
        }

        private void FrmSrvChoose_Load(object sender, EventArgs e)
        {
            // If the query gives no table, the tree stays empty and both selection branches below
            // are skipped.
            if (this.loadTreeData())
                fillTree(treeView1, "S");

            if (treeView1.Nodes.Count > 0 && !string.IsNullOrEmpty(sID))
            {
                // findNode returns null for an unknown ID, which leaves nothing selected.
                treeView1.SelectedNode = findNode(treeView1.Nodes, sID);
                // Expands from the node three levels above the preselected one, which is the root
                // when that node is at depth 3. An ID not found, or a shallower node, expands nothing.
                treeView1.SelectedNode?.Parent?.Parent?.Parent?.ExpandAll();
            }
            else if (treeView1.Nodes.Count > 0)
                treeView1.SelectedNode = treeView1.Nodes[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK does nothing and the dialog stays open.
            if (treeView1.SelectedNode != null)
            {
                // TreeNode.Level counts roots as 0, so only nodes three steps below a root are
                // accepted; any other depth shows a message.
                if (treeView1.SelectedNode.Level == 3)
                {
                    sID = treeView1.SelectedNode.Name;
                    sEngName = treeView1.SelectedNode.Text;
                    // Tag always holds the NAME_ string that fillTree or AddChildNodes set.
                    sName = treeView1.SelectedNode.Tag.ToString();
                    this.DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show("请正确选择服务端方法！");
            }
        }
        /// <summary>
        /// 加载Tree数据
        /// </summary>
        /// <returns>加载结果</returns>
        private bool loadTreeData()
        {
            // Function rows are given LVL 4, and their MID becomes PARENT_ID, so they hang under
            // their model row; the result is ordered by the ID column.
            string SQL = @"select MID ID_, ENG_NAME, PARENT_ID, LVL, SC, NAME_ from PT_DEFIND_MODELS union all select FID, ENG_NAME, MID, 4 LVL, SC, NAME_ from PT_DEFIND_FUNS order by 1";
            DataSet resultDs = Globas.ExecSqlOutDs(SQL);
            if (resultDs != null && resultDs.Tables.Count > 0)
            {
                dtReturn = resultDs.Tables[0].Copy();
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 填充Tree指定类型的树节点
        /// </summary>
        /// <param name="tree">要填充的Tree对象</param>
        /// <param name="SC">树节点类型</param>
        private void fillTree(TreeView tree, string SC)
        {
            // Each call works on a fresh copy sorted by ID_, so siblings are added in ID_ order.
            DataView dv = dtReturn.Copy().DefaultView;
            dv.Sort = "ID_";
            
            dv.RowFilter = "SC='" + SC + "' and LVL=1";
            for (int i = 0; i < dv.Count; i++)
            {
                TreeNode nd = new TreeNode(dv[i]["ENG_NAME"].ToString());
                nd.Name = dv[i]["ID_"].ToString();
                nd.Tag = dv[i]["NAME_"].ToString();
                AddChildNodes(nd);
                tree.Nodes.Add(nd);
            }
        }
        /// <summary>
        /// 递归添加树节点的子节点
        /// </summary>
        /// <param name="nd">要添加子节点的父节点</param>
        private void AddChildNodes(TreeNode nd)
        {
            DataView dv = dtReturn.Copy().DefaultView;
            dv.Sort = "ID_";
            // Rows whose PARENT_ID equals this node's ID become its children; recursion stops at a
            // row with no matching rows.
            dv.RowFilter = "PARENT_ID='" + nd.Name + "'";
            
            for (int i = 0; i < dv.Count; i++)
            {
                TreeNode ndChild = new TreeNode(dv[i]["ENG_NAME"].ToString());
                ndChild.Name = dv[i]["ID_"].ToString();
                ndChild.Tag = dv[i]["NAME_"].ToString();
                // Each child's subtree is filled depth-first before the child is attached.
                AddChildNodes(ndChild);
                nd.Nodes.Add(ndChild);
            }
        }
        /// <summary>
        /// 根据节点的ＩＤ查找节点
        /// </summary>
        /// <param name="nodeColl">节点结合</param>
        /// <param name="ndKey">节点ＩＤ</param>
        /// <returns>查找的节点</returns>
        private TreeNode findNode(TreeNodeCollection nodeColl, string ndKey)
        {
            for (int i = 0; i < nodeColl.Count; i++)
            {
                // Stops scanning this sibling list at the first Name longer than the key, so that
                // node, later siblings and their subtrees are not searched; e.g. key "0105" stops
                // at "01050".
                if (nodeColl[i].Name.Length > ndKey.Length)
                {
                    break;
                }
                if (nodeColl[i].Name == ndKey)
                {
                    return nodeColl[i];
                }
                if (nodeColl[i].Nodes.Count > 0)
                {
                    TreeNode nd = findNode(nodeColl[i].Nodes, ndKey);
                    if (nd != null)
                        return nd;
                }
            }
            return null;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting any node expands its whole subtree.
            treeView1.SelectedNode.ExpandAll();
        }

    }
}
