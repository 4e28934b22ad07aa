namespace Core.Dev.ComponentLibrary.Event
{
    partial class FrmFuncFlowSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelFlow = new System.Windows.Forms.Panel();
            this.myUclFuncUnitPanel = new Core.Dev.ComponentLibrary.Event.UclFuncUnitPanel();
            this.myPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnFlow = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelFlow.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFlow
            // 
            this.panelFlow.AutoScroll = true;
            this.panelFlow.BackColor = System.Drawing.Color.White;
            this.panelFlow.Controls.Add(this.myUclFuncUnitPanel);
            this.panelFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlow.Location = new System.Drawing.Point(0, 0);
            this.panelFlow.Name = "panelFlow";
            this.panelFlow.Size = new System.Drawing.Size(624, 321);
            this.panelFlow.TabIndex = 0;
            // 
            // myUclFuncUnitPanel
            // 
            this.myUclFuncUnitPanel.Location = new System.Drawing.Point(0, 0);
            this.myUclFuncUnitPanel.Name = "myUclFuncUnitPanel";
            this.myUclFuncUnitPanel.Size = new System.Drawing.Size(510, 300);
            this.myUclFuncUnitPanel.TabIndex = 0;
            // 
            // myPropertyGrid
            // 
            this.myPropertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPropertyGrid.Location = new System.Drawing.Point(624, 0);
            this.myPropertyGrid.Name = "myPropertyGrid";
            this.myPropertyGrid.Size = new System.Drawing.Size(260, 321);
            this.myPropertyGrid.TabIndex = 1;
            this.myPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.myPropertyGrid_PropertyValueChanged);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnNew);
            this.panelButton.Controls.Add(this.btnFlow);
            this.panelButton.Controls.Add(this.btnAdd);
            this.panelButton.Controls.Add(this.btnDelete);
            this.panelButton.Controls.Add(this.btnSave);
            this.panelButton.Controls.Add(this.btnOK);
            this.panelButton.Controls.Add(this.btnCancel);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 321);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(884, 40);
            this.panelButton.TabIndex = 2;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新建流程";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFlow
            // 
            this.btnFlow.Location = new System.Drawing.Point(93, 8);
            this.btnFlow.Name = "btnFlow";
            this.btnFlow.Size = new System.Drawing.Size(75, 23);
            this.btnFlow.TabIndex = 1;
            this.btnFlow.Text = "流程属性";
            this.btnFlow.UseVisualStyleBackColor = true;
            this.btnFlow.Click += new System.EventHandler(this.btnFlow_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(174, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "添加单元";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(255, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除单元";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(336, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(716, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(797, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmFuncFlowSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.panelFlow);
            this.Controls.Add(this.myPropertyGrid);
            this.Controls.Add(this.panelButton);
            this.Name = "FrmFuncFlowSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "功能流程设置";
            this.panelFlow.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelFlow;
        private UclFuncUnitPanel myUclFuncUnitPanel;
        public System.Windows.Forms.PropertyGrid myPropertyGrid;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnFlow;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
