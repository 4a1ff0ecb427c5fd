/*
 * Main window: shows who is signed in and opens registration.
 */
using System;
using BaseForm;

namespace NortaBex
{
    /// <summary>
    ///     主窗体
    /// </summary>
    public partial class Index : BaseFormClass
    {
        public Index()
        {
            InitializeComponent();
            // This runs only at construction, so sign-in elsewhere must call InitUserData again.
            InitUserData();
        }

        /// <summary>
        ///     显示当前登录的用户
        /// </summary>
        public void InitUserData()
        {
            this.lbUser.Text = BaseFormClass.CurrentUserInfo == null ? "未登录" : "当前用户：" + BaseFormClass.CurrentUserInfo.UserInfo.UserName;
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            // Making this window the owner keeps RegForm above it.
            new RegForm().Show(this);
        }
    }
}
