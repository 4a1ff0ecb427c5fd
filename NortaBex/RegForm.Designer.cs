namespace NortaBex
{
    partial class RegForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegForm));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnNeedLogin = new DevExpress.XtraEditors.SimpleButton();
            this.btnReg = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd0 = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.lbMsg = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(76, 159);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 18);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "密码：";
            // 
            // btnNeedLogin
            // 
            this.btnNeedLogin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNeedLogin.ImageOptions.Image")));
            this.btnNeedLogin.Location = new System.Drawing.Point(76, 240);
            this.btnNeedLogin.Name = "btnNeedLogin";
            this.btnNeedLogin.Size = new System.Drawing.Size(114, 47);
            this.btnNeedLogin.TabIndex = 5;
            this.btnNeedLogin.Text = "已有账号";
            this.btnNeedLogin.Click += new System.EventHandler(this.btnNeedLogin_Click);
            // 
            // btnReg
            // 
            this.btnReg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReg.ImageOptions.Image")));
            this.btnReg.Location = new System.Drawing.Point(219, 240);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(114, 47);
            this.btnReg.TabIndex = 4;
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(46, 199);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 18);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "密码确认：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(124, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(175, 41);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "新用户注册";
            // 
            // txtPwd0
            // 
            this.txtPwd0.Location = new System.Drawing.Point(127, 196);
            this.txtPwd0.Name = "txtPwd0";
            this.txtPwd0.Properties.MaxLength = 30;
            this.txtPwd0.Properties.UseSystemPasswordChar = true;
            this.txtPwd0.Size = new System.Drawing.Size(206, 24);
            this.txtPwd0.TabIndex = 3;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(127, 115);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 30;
            this.txtEmail.Size = new System.Drawing.Size(206, 24);
            this.txtEmail.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(76, 118);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(45, 18);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "邮箱：";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(127, 156);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.MaxLength = 30;
            this.txtPwd.Properties.UseSystemPasswordChar = true;
            this.txtPwd.Size = new System.Drawing.Size(206, 24);
            this.txtPwd.TabIndex = 2;
            // 
            // lbMsg
            // 
            this.lbMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Appearance.Options.UseForeColor = true;
            this.lbMsg.Location = new System.Drawing.Point(46, 303);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(45, 18);
            this.lbMsg.TabIndex = 13;
            this.lbMsg.Text = "提示语";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(127, 75);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.MaxLength = 30;
            this.txtUserName.Size = new System.Drawing.Size(206, 24);
            this.txtUserName.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(61, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "用户名：";
            // 
            // RegForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 332);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbMsg);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtPwd0);
            this.Controls.Add(this.btnNeedLogin);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.labelControl8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegForm";
            this.Text = "UserInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnNeedLogin;
        private DevExpress.XtraEditors.SimpleButton btnReg;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPwd0;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.LabelControl lbMsg;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
