/*
 * Sign-in dialog. On success it sets CurrentUserInfo, refreshes the owning Index window, saves the
 * token and closes. On failure it shows a message and stays open.
 */
using System;
using BaseForm;
using CommonHelper;

namespace NortaBex
{
	/// <summary>
	///     用户登录窗体
	/// </summary>
    public partial class LoginForm : BaseFormClass
    {
        public LoginForm()
        {
            InitializeComponent();
            this.lbMsg.Text = "";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected. The user name is then trimmed, but the password
            // is sent exactly as typed.
            if (string.IsNullOrWhiteSpace(this.txtUserName.Text) || string.IsNullOrWhiteSpace(this.txtPwd.Text))
            {
                this.lbMsg.Text = "请填写用户名和密码！";
                return;
            }

            var userInfo = Common.GetUserInfo(this.txtUserName.Text.Trim(), this.txtPwd.Text);
            if (userInfo == null)
            {
                this.lbMsg.Text = "用户名或密码错误！";
                return;
            }

            // As after registration: the owner refreshes from CurrentUserInfo, then its token is stored locally.
            BaseFormClass.CurrentUserInfo = userInfo;
            ((Index)this.Owner).InitUserData();
            // This is reached only when Owner is an Index. With no owner or another type, the call
            // above throws and no token is saved.
            Common.SaveLoginInfoToLocal(BaseFormClass.CurrentUserInfo.Token);
            this.Close();
        }
    }
}
