namespace Core.Dev.ComponentLibrary.Config
{
    partial class FrmEditSqlState
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtSid = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStype = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKeyWord = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDecs = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.RichTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "SQLID";
            // 
            // txtSid
            // 
            this.txtSid.Location = new System.Drawing.Point(83, 12);
            this.txtSid.Name = "txtSid";
            this.txtSid.ReadOnly = true;
            this.txtSid.Size = new System.Drawing.Size(150, 21);
            this.txtSid.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "SQL分类";
            // 
            // txtStype
            // 
            this.txtStype.Location = new System.Drawing.Point(321, 12);
            this.txtStype.Name = "txtStype";
            this.txtStype.ReadOnly = true;
            this.txtStype.Size = new System.Drawing.Size(150, 21);
            this.txtStype.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "SQL关键字";
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Location = new System.Drawing.Point(83, 39);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.ReadOnly = true;
            this.txtKeyWord.Size = new System.Drawing.Size(150, 21);
            this.txtKeyWord.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "SQL描述";
            // 
            // txtDecs
            // 
            this.txtDecs.Location = new System.Drawing.Point(321, 39);
            this.txtDecs.Name = "txtDecs";
            this.txtDecs.ReadOnly = true;
            this.txtDecs.Size = new System.Drawing.Size(250, 21);
            this.txtDecs.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "SQL语句";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(83, 66);
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.Size = new System.Drawing.Size(488, 220);
            this.txtContent.TabIndex = 9;
            this.txtContent.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(496, 296);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmEditSqlState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 330);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL语句";
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDecs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKeyWord);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtStype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSid);
            this.Controls.Add(this.label1);
            this.Name = "FrmEditSqlState";
            this.Load += new System.EventHandler(this.FrmEditSqlState_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKeyWord;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDecs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox txtContent;
        private System.Windows.Forms.Button btnClose;
    }
}
