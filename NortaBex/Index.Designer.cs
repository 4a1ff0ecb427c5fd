namespace NortaBex
{
    partial class Index
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbUser = new DevExpress.XtraEditors.LabelControl();
            this.btnReg = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbUser
            // 
            this.lbUser.Location = new System.Drawing.Point(30, 30);
            this.lbUser.Name = "lbUser";
            this.lbUser.TabIndex = 1;
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(30, 70);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(114, 47);
            this.btnReg.TabIndex = 0;
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // Index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.btnReg);
            this.Name = "Index";
            this.Text = "NortaBex";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbUser;
        private DevExpress.XtraEditors.SimpleButton btnReg;
    }
}
