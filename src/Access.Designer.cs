namespace PassStore
{
    partial class Access
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pwView = new System.Windows.Forms.TextBox();
            this.pwModify = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pwViewConfirm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pwModiryConfirm = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbViewOnlyMask = new System.Windows.Forms.CheckBox();
            this.cbFullPWMask = new System.Windows.Forms.CheckBox();
            this.cbShowPWCol = new System.Windows.Forms.CheckBox();
            this.cbExportToDropBox = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Password:";
            // 
            // pwView
            // 
            this.pwView.Location = new System.Drawing.Point(70, 27);
            this.pwView.Name = "pwView";
            this.pwView.PasswordChar = '*';
            this.pwView.Size = new System.Drawing.Size(155, 20);
            this.pwView.TabIndex = 1;
            // 
            // pwModify
            // 
            this.pwModify.Location = new System.Drawing.Point(70, 22);
            this.pwModify.Name = "pwModify";
            this.pwModify.PasswordChar = '*';
            this.pwModify.Size = new System.Drawing.Size(155, 20);
            this.pwModify.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(137, 312);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbViewOnlyMask);
            this.groupBox1.Controls.Add(this.pwViewConfirm);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pwView);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 81);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "View-Only Password";
            // 
            // pwViewConfirm
            // 
            this.pwViewConfirm.Location = new System.Drawing.Point(70, 53);
            this.pwViewConfirm.Name = "pwViewConfirm";
            this.pwViewConfirm.PasswordChar = '*';
            this.pwViewConfirm.Size = new System.Drawing.Size(213, 20);
            this.pwViewConfirm.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Confirm:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbFullPWMask);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pwModiryConfirm);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.pwModify);
            this.groupBox2.Location = new System.Drawing.Point(9, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 84);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Full-Access Password";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Confirm:";
            // 
            // pwModiryConfirm
            // 
            this.pwModiryConfirm.Location = new System.Drawing.Point(70, 48);
            this.pwModiryConfirm.Name = "pwModiryConfirm";
            this.pwModiryConfirm.PasswordChar = '*';
            this.pwModiryConfirm.Size = new System.Drawing.Size(213, 20);
            this.pwModiryConfirm.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbExportToDropBox);
            this.groupBox3.Controls.Add(this.cbShowPWCol);
            this.groupBox3.Location = new System.Drawing.Point(9, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(294, 107);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Options";
            // 
            // cbViewOnlyMask
            // 
            this.cbViewOnlyMask.AutoSize = true;
            this.cbViewOnlyMask.Checked = true;
            this.cbViewOnlyMask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbViewOnlyMask.Location = new System.Drawing.Point(231, 29);
            this.cbViewOnlyMask.Name = "cbViewOnlyMask";
            this.cbViewOnlyMask.Size = new System.Drawing.Size(52, 17);
            this.cbViewOnlyMask.TabIndex = 4;
            this.cbViewOnlyMask.Text = "Mask";
            this.cbViewOnlyMask.UseVisualStyleBackColor = true;
            this.cbViewOnlyMask.CheckedChanged += new System.EventHandler(this.cbViewOnlyMask_CheckedChanged);
            // 
            // cbFullPWMask
            // 
            this.cbFullPWMask.AutoSize = true;
            this.cbFullPWMask.Checked = true;
            this.cbFullPWMask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFullPWMask.Location = new System.Drawing.Point(231, 25);
            this.cbFullPWMask.Name = "cbFullPWMask";
            this.cbFullPWMask.Size = new System.Drawing.Size(52, 17);
            this.cbFullPWMask.TabIndex = 6;
            this.cbFullPWMask.Text = "Mask";
            this.cbFullPWMask.UseVisualStyleBackColor = true;
            this.cbFullPWMask.CheckedChanged += new System.EventHandler(this.cbFullPWMask_CheckedChanged);
            // 
            // cbShowPWCol
            // 
            this.cbShowPWCol.AutoSize = true;
            this.cbShowPWCol.Location = new System.Drawing.Point(11, 28);
            this.cbShowPWCol.Name = "cbShowPWCol";
            this.cbShowPWCol.Size = new System.Drawing.Size(140, 17);
            this.cbShowPWCol.TabIndex = 0;
            this.cbShowPWCol.Text = "Show Password Column";
            this.cbShowPWCol.UseVisualStyleBackColor = true;
            this.cbShowPWCol.CheckedChanged += new System.EventHandler(this.cbShowPWCol_CheckedChanged);
            // 
            // cbExportToDropBox
            // 
            this.cbExportToDropBox.AutoSize = true;
            this.cbExportToDropBox.Enabled = false;
            this.cbExportToDropBox.Location = new System.Drawing.Point(11, 62);
            this.cbExportToDropBox.Name = "cbExportToDropBox";
            this.cbExportToDropBox.Size = new System.Drawing.Size(277, 17);
            this.cbExportToDropBox.TabIndex = 1;
            this.cbExportToDropBox.Text = "Export to PassHelper folder on DropBox automatically";
            this.cbExportToDropBox.UseVisualStyleBackColor = true;
            // 
            // Access
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 347);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Name = "Access";
            this.Text = "PassHelper Confguration";
            this.Load += new System.EventHandler(this.Access_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox pwView;
        private System.Windows.Forms.TextBox pwModify;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox pwViewConfirm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox pwModiryConfirm;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbViewOnlyMask;
        private System.Windows.Forms.CheckBox cbFullPWMask;
        private System.Windows.Forms.CheckBox cbExportToDropBox;
        private System.Windows.Forms.CheckBox cbShowPWCol;
    }
}
