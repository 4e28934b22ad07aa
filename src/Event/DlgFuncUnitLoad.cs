/*
 * Lets the user pick a function unit class from assemblies under a folder and hands the chosen
 * instance back to the caller. The caller sets myPath to a base folder before showing the form. On
 * Load the form appends the subfolder Output\FunctionUnit\ and lists every file beneath it,
 * recursively, by its path relative to that folder. Selecting a file loads it as an assembly,
 * creates one instance of each class derived from FuncUnitBase and lists them, keeping each
 * instance in its row's Tag. OK copies the selected Tag into myUnit and closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlClient;
using Core.Dev.DB;

namespace Core.Dev.ComponentLibrary.Event
{
    /// <summary>
    /// 功能窗体
    /// </summary>
    public class DlgFuncUnitLoad : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds file paths relative to myPath: plain names for top-level files, and names with a
        /// leading backslash and their subfolders for nested ones.
        /// </summary>
        private System.Windows.Forms.ListView myFileList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// One row per created unit (full type name, caption, description), and each row's Tag is
        /// the FuncUnitBase instance itself.
        /// </summary>
        private System.Windows.Forms.ListView myFUList;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbUnitDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbUnitName;
        private System.Windows.Forms.Label lable2;
        private System.Windows.Forms.TextBox tbClassName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only display of the folder that Load resolves.
        /// </summary>
        private System.Windows.Forms.TextBox tbPath;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myFileList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.myFUList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbUnitDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbUnitName = new System.Windows.Forms.TextBox();
            this.lable2 = new System.Windows.Forms.Label();
            this.tbClassName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myFileList
            // 
            this.myFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.myFileList.Location = new System.Drawing.Point(12, 11);
            this.myFileList.Name = "myFileList";
            this.myFileList.Size = new System.Drawing.Size(230, 279);
            this.myFileList.TabIndex = 1;
            this.myFileList.UseCompatibleStateImageBehavior = false;
            this.myFileList.View = System.Windows.Forms.View.Details;
            this.myFileList.SelectedIndexChanged += new System.EventHandler(this.myFileList_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名";
            this.columnHeader1.Width = 210;
            // 
            // myFUList
            // 
            this.myFUList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader5});
            this.myFUList.Location = new System.Drawing.Point(248, 11);
            this.myFUList.Name = "myFUList";
            this.myFUList.Size = new System.Drawing.Size(424, 193);
            this.myFUList.TabIndex = 5;
            this.myFUList.UseCompatibleStateImageBehavior = false;
            this.myFUList.View = System.Windows.Forms.View.Details;
            this.myFUList.SelectedIndexChanged += new System.EventHandler(this.myFUList_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "类名";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "单元名称";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "单元描述";
            this.columnHeader5.Width = 250;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(596, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(514, 295);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbUnitDesc);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbUnitName);
            this.panel1.Controls.Add(this.lable2);
            this.panel1.Controls.Add(this.tbClassName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(248, 210);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 80);
            this.panel1.TabIndex = 8;
            // 
            // tbUnitDesc
            // 
            this.tbUnitDesc.Location = new System.Drawing.Point(64, 54);
            this.tbUnitDesc.Name = "tbUnitDesc";
            this.tbUnitDesc.Size = new System.Drawing.Size(352, 21);
            this.tbUnitDesc.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "单元描述";
            // 
            // tbUnitName
            // 
            this.tbUnitName.Location = new System.Drawing.Point(64, 30);
            this.tbUnitName.Name = "tbUnitName";
            this.tbUnitName.Size = new System.Drawing.Size(352, 21);
            this.tbUnitName.TabIndex = 10;
            // 
            // lable2
            // 
            this.lable2.AutoSize = true;
            this.lable2.Location = new System.Drawing.Point(3, 32);
            this.lable2.Name = "lable2";
            this.lable2.Size = new System.Drawing.Size(53, 12);
            this.lable2.TabIndex = 9;
            this.lable2.Text = "单元名称";
            // 
            // tbClassName
            // 
            this.tbClassName.Location = new System.Drawing.Point(64, 6);
            this.tbClassName.Name = "tbClassName";
            this.tbClassName.Size = new System.Drawing.Size(352, 21);
            this.tbClassName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "类        名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 303);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "路径";
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(47, 299);
            this.tbPath.Name = "tbPath";
            this.tbPath.ReadOnly = true;
            this.tbPath.Size = new System.Drawing.Size(451, 21);
            this.tbPath.TabIndex = 10;
            // 
            // DlgFuncUnitLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 334);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.myFUList);
            this.Controls.Add(this.myFileList);
            this.Name = "DlgFuncUnitLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "载入功能单元";
            this.Load += new System.EventHandler(this.DlgFuncUnitLoad_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        

        #endregion
        private System.ComponentModel.IContainer components = null;




        /// <summary>
        /// 供外部访问的属性值
        /// </summary>
        public string myPath = "";

        //功能单元
        public FuncUnitBase myUnit = new FuncUnitBase();

        /// <summary>
        /// Only builds the controls; myPath must be set after construction and before the form is
        /// shown, because Load reads and extends it.
        /// </summary>
        public DlgFuncUnitLoad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载，文件夹下文件列表
        /// </summary>
        private void DlgFuncUnitLoad_Load(object sender, EventArgs e)
        {
            // Example: a base of C:\App becomes C:\App\Output\FunctionUnit\. The trailing
            // backslash lets top-level file names be appended directly when an assembly is loaded,
            // and since Load runs once per form the suffix is added only once.
            myPath += @"\Output\FunctionUnit\";
            this.tbPath.Text = myPath;  
            GetFileList();
        }

        /// <summary>
        /// 根据路径获取指定文件夹下所文件列表
        /// </summary>
        private void GetFileList()
        {
            // Any error, such as a missing folder, is shown in a message box and leaves the list
            // holding whatever was added before it.
            try
            {
                //取出文件夹下所有文件
                DirectoryInfo di = new DirectoryInfo(myPath);
                foreach (FileInfo fi in di.GetFiles())
                {
                    myFileList.Items.Add(fi.Name);
                }
                // Nested files are added after the top-level ones, folder by folder, with each
                // folder's files listed before those of its subfolders.
                GetAllFileFromDirectory(di, "");    //取出文件夹下的文件夹的文件列表
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 根据文件夹对象取出文件夹下所有文件（不包括载入完此文件夹下文件）
        /// </summary>
        private void GetAllFileFromDirectory(DirectoryInfo pdi,string str)
        {
            //循环所有文件夹
            // str is the path of pdi relative to the base folder, "" at the top level. Example:
            // a.dll in A\B is listed as "\A\B\a.dll".
            foreach (DirectoryInfo di in pdi.GetDirectories())
            {
                //循环文件夹下文件
                foreach (FileInfo fi in di.GetFiles())
                {
                    myFileList.Items.Add(str + @"\" + di.Name + @"\" + fi.Name);
                }

                //判断此文件夹下是否还有文件夹，如果有的话则开始读取此文件夹下的文件
                if (di.GetDirectories().Length > 0)
                {
                    // Recursion is depth-first; a folder without subfolders ends here once its
                    // files are listed.
                    GetAllFileFromDirectory(di, str + @"\" + di.Name);
                }
            }
        }
        /// <summary>
        /// 确定按钮，载入功能单元信息
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK needs a selected unit; otherwise the dialog stays open.
            if (this.myFUList.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择功能单元！");
                return;
            }
            // The returned object is the instance created when the assembly was scanned, not one
            // built from the text boxes, so edits typed into those boxes do not reach myUnit.
            myUnit = this.myFUList.SelectedItems[0].Tag as FuncUnitBase;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // myUnit is left unchanged on cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 程序集列表选择改变时将改程序集下的功能单元列表加入到列表里
        /// </summary>
        private void myFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change first fires with nothing selected while the old item is
            // deselected; returning here keeps the current unit list until the new item is
            // selected.
            if (this.myFileList.SelectedItems.Count == 0)
                return;
            this.myFUList.Items.Clear();
            try
            {
                // The list text is appended straight onto myPath; load or type errors are caught
                // below and shown, leaving the unit list empty or partly filled.
                Assembly a = Assembly.LoadFile(myPath + this.myFileList.SelectedItems[0].Text);
                foreach (Type t in a.GetTypes())
                {
                    // IsSubclassOf excludes FuncUnitBase itself, and each match is created through
                    // its parameterless constructor.
                    if (t.IsClass && t.IsSubclassOf(typeof(FuncUnitBase)))  //判断此对象是否是FuncUnitBase的派生类
                    {
                        FuncUnitBase newFormUnit = (FuncUnitBase)Activator.CreateInstance(t);
                       
                        // AssemblyName stores the path relative to the unit folder, not the full
                        // path.
                        newFormUnit.AssemblyName = this.myFileList.SelectedItems[0].Text;
                        newFormUnit.ClassName = t.FullName;
                        newFormUnit.Type = EFuncUnitType.Unit;
                        ListViewItem listItem = new ListViewItem(new string[] { t.FullName, newFormUnit.Caption, newFormUnit.Description });
                        listItem.Tag = newFormUnit;
                        myFUList.Items.Add(listItem);
                        // Each new row is selected as it is added. Because the list keeps its
                        // default multi-select, earlier rows stay selected, so SelectedItems[0] in
                        // the other handlers is the first unit listed.
                        listItem.Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 功能单元选择改变时的处理
        /// </summary>
        private void myFUList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column order matches the row built in myFileList_SelectedIndexChanged: 0 is the type
            // name, 1 the caption and 2 the description. With no selection the boxes are cleared.
            if (this.myFUList.SelectedItems.Count == 0)
            {
                this.tbClassName.Text = "";
                this.tbUnitName.Text = "";
                this.tbUnitDesc.Text = "";
            }
            else
            {
                this.tbClassName.Text = this.myFUList.SelectedItems[0].SubItems[0].Text;
                this.tbUnitName.Text = this.myFUList.SelectedItems[0].SubItems[1].Text;
                this.tbUnitDesc.Text = this.myFUList.SelectedItems[0].SubItems[2].Text;
            }
        }
    }

}
