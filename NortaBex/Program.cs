/*
 * Signs in the program's own configured account, sends "open", then runs Index.
 */
using System;
using System.Windows.Forms;
using BaseForm;
using CommonHelper;
using XCLNetTools.XML;

namespace NortaBex
{
    public static class Program
    {
        /// <summary>
        ///     程序入口：先登录程序自身的账号，再打开主窗体
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // A failed sign-in leaves this null without stopping startup.
            BaseFormClass.AppUserInfoDetailModel = Common.GetUserInfo(ConfigClass.GetConfigString("AppUserName"), ConfigClass.GetConfigString("AppUserPwd"));
            Ubt.Send("open");
            Application.Run(new Index());
        }
    }
}
