/*
 * Drives the program's WinForms screens in-process as a user would: it sets control text by
 * control name, fires button clicks, then checks labels, the saved login file and the stored users
 * and roles. The constructor resets shared state before each test by deleting the store and login
 * files, clearing the current user and loading the program account from configured credentials.
 * Dispose then disposes every form still open, so no window carries over into the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseForm;
using CommonHelper;
using XCLCMS.Lib.WebAPI;
using XCLNetTools.XML;
using Xunit;

namespace NortaBex.Tests
{
    /// <summary>
    /// The forms as a user works them: fields filled, buttons clicked. Needs a display (xvfb-run).
    /// </summary>
    public class FormTests : IDisposable
    {
        private readonly string appUserName = ConfigClass.GetConfigString("AppUserName");
        private readonly string appUserPwd = ConfigClass.GetConfigString("AppUserPwd");

        public FormTests()
        {
            // Deleting both files makes the store and the saved login start over for every test;
            // File.Delete raises no error when the file is missing.
            File.Delete(Store.FilePath);
            File.Delete(Common.LoginInfoPath);
            BaseFormClass.CurrentUserInfo = null;
            // Most tests need the program account loaded already; the Start test clears it again
            // so that it can see Main load it.
            BaseFormClass.AppUserInfoDetailModel = Common.GetUserInfo(appUserName, appUserPwd);
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms, which must not change while it is being enumerated.
            Application.OpenForms.Cast<Form>().ToList().ForEach(k => k.Dispose());
        }

        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        private static void Fill(Form form, params string[] namesAndValues)
        {
            // Arguments come as name, value pairs. For example, Fill(login, "txtPwd", "wrong1")
            // sets only txtPwd; an odd count would index past the end.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                form.Controls[namesAndValues[i]].Text = namesAndValues[i + 1];
            }
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        private static RegForm OpenRegForm(Index index)
        {
            Click(index, "btnReg");
            // Single throws unless the button opened exactly one owned form, and the cast fails
            // unless that form is a RegForm.
            return (RegForm)index.OwnedForms.Single();
        }

        private static string Register(RegForm reg, string userName, string email, string pwd, string pwd0)
        {
            Fill(reg, "txtUserName", userName, "txtEmail", email, "txtPwd", pwd, "txtPwd0", pwd0);
            Click(reg, "btnReg");
            return reg.Controls["lbMsg"]?.Text;
        }

        [Fact]
        public void Start_SignsTheProgramsAccountInAndOpensIndex()
        {
            BaseFormClass.AppUserInfoDetailModel = null;
            Index shown = null;
            EventHandler close = null;
            // The test relies on Main blocking while its form is open. The Idle handler runs once
            // the message loop is waiting, unhooks itself so it runs only once, captures the Index
            // and closes it, which lets Main return.
            close = (s, e) =>
            {
                Application.Idle -= close;
                shown = Application.OpenForms.OfType<Index>().Single();
                shown.Close();
            };
            Application.Idle += close;

            Program.Main();

            Assert.NotNull(shown);
            Assert.Equal(appUserName, BaseFormClass.AppUserInfoDetailModel.UserInfo.UserName);
        }

        [Fact]
        public void Register_FromIndex_CreatesTheAccountWithTheRoleAndSignsItIn()
        {
            var index = Show(new Index());
            var reg = OpenRegForm(index);

            // The padded, mixed-case name is expected to be stored as "alice01", trimmed and
            // lowercased, as the label check below shows.
            Register(reg, " Alice01 ", "Alice@Example.com", "secret1", "secret1");

            Assert.Equal("当前用户：alice01", index.Controls["lbUser"].Text);
            Assert.Equal(BaseFormClass.CurrentUserInfo.Token, File.ReadAllText(Common.LoginInfoPath));
            var store = Store.Load();
            Assert.Equal(new[] { store.Roles.Single().SysRoleID }, store.Users.Last().RoleIdList);
            Assert.True(reg.IsDisposed);
        }

        [Fact]
        public void Register_ShowsOneMessagePerMistake()
        {
            var reg = Show(new RegForm());

            // Each call has exactly one bad field. For example, "ab" has 2 characters, below the
            // 3–10 range.
            Assert.Equal("请填写用户名！", Register(reg, " ", "a@b.cn", "secret1", "secret1"));
            Assert.Equal("请填写一个有效的用户名（3-10位字母或数字组合）！", Register(reg, "ab", "a@b.cn", "secret1", "secret1"));
            Assert.Equal("请填写电子邮箱地址！", Register(reg, "abc", " ", "secret1", "secret1"));
            Assert.Equal("请填写一个有效的电子邮箱地址！", Register(reg, "abc", "a@b", "secret1", "secret1"));
            Assert.Equal("请填写长度为6位及以上的密码！", Register(reg, "abc", "a@b.cn", "12345", "12345"));
            Assert.Equal("请两次输入的密码必须相同！", Register(reg, "abc", "a@b.cn", "secret1", "secret2"));
            // Only the program account remains, so none of the six refused attempts saved a user.
            Assert.Single(Store.Load().Users);
        }

        [Fact]
        public void Register_IsRefusedForATakenNameOrWithoutTheRole()
        {
            var reg = Show(new RegForm());

            Assert.Equal("该用户名已被注册！", Register(reg, appUserName, "a@b.cn", "secret1", "secret1"));
            var store = Store.Load();
            // With every role removed and saved, the next registration fails on the missing role
            // even though "bob01" is not taken.
            store.Roles.Clear();
            store.Save();
            Assert.Equal("角色不存在！", Register(reg, "bob01", "a@b.cn", "secret1", "secret1"));

            Assert.Null(Common.GetUserInfo("bob01", "secret1"));
            Assert.Null(BaseFormClass.CurrentUserInfo);
            Assert.True(reg.Controls["btnReg"].Enabled);
        }

        [Fact]
        public void HaveAccount_OpensLoginFormThatSignsTheAccountIn()
        {
            var index = Show(new Index());
            var reg = OpenRegForm(index);
            // The click below must return only after the login form is handled, so that form is
            // driven from this timer, which the running message loop fires every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var login = Application.OpenForms.OfType<LoginForm>().SingleOrDefault();
                if (login == null)
                {
                    return;
                }

                timer.Stop();
                Fill(login, "txtUserName", appUserName, "txtPwd", appUserPwd);
                Click(login, "btnLogin");
                // A successful login disposes the form; otherwise it is closed here so that the
                // blocked click can return.
                if (!login.IsDisposed)
                {
                    login.Close();
                }
            };
            timer.Start();

            Click(reg, "btnNeedLogin");

            Assert.Equal("当前用户：" + appUserName, index.Controls["lbUser"].Text);
            Assert.Equal(BaseFormClass.CurrentUserInfo.Token, File.ReadAllText(Common.LoginInfoPath));
            Assert.True(reg.IsDisposed);
        }

        [Fact]
        public void LoginForm_WithAnEmptyOrWrongPassword_ShowsAMessage()
        {
            var login = Show(new LoginForm { Owner = Show(new Index()) });

            // A password of only a space counts as empty.
            Fill(login, "txtUserName", appUserName, "txtPwd", " ");
            Click(login, "btnLogin");
            Assert.Equal("请填写用户名和密码！", login.Controls["lbMsg"].Text);
            Fill(login, "txtPwd", "wrong1");
            Click(login, "btnLogin");
            Assert.Equal("用户名或密码错误！", login.Controls["lbMsg"].Text);

            Assert.Null(BaseFormClass.CurrentUserInfo);
            Assert.False(File.Exists(Common.LoginInfoPath));
        }
    }
}
