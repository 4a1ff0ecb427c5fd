/*
 * Registers a new account through the web API using the form's user name, email and password
 * fields. The register click first validates and normalizes the inputs. It then looks up the role
 * whose code comes from the NewUserRoleCode config setting, and only if that role is found sends
 * an add request carrying a newly generated user ID and that role's ID. Both requests carry the
 * app key and the token held in AppUserInfoDetailModel. On success the form loads the new user's
 * info, refreshes the owner form, saves the token and closes, while each failure writes to lbMsg
 * and re-enables the button.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseForm;
using CommonHelper;
using XCLCMS.Data.CommonHelper;
using XCLCMS.Data.Model;
using XCLCMS.Data.WebAPIEntity;
using XCLCMS.Data.WebAPIEntity.RequestEntity.Common;
using XCLCMS.Data.WebAPIEntity.RequestEntity.UserInfo;
using XCLCMS.Lib.Common;
using XCLCMS.Lib.WebAPI;
using XCLNetTools.StringHander;
using XCLNetTools.XML;

#endregion

namespace NortaBex
{

	/// <summary>
	///     用户注册窗体
	/// </summary>
    public partial class RegForm : BaseFormClass
    {
		/// <summary>
		///     重写构造函数
		/// </summary>
		public RegForm()
        {
            InitializeComponent();
            // The designer gives lbMsg placeholder text, so it is cleared here to start blank.
            this.lbMsg.Text = "";
        }

        private void btnNeedLogin_Click(object sender, EventArgs e)
        {
            // Hiding first leaves only the login dialog visible, and the dialog gets this form's
            // owner as its own; Close runs only after that modal dialog is dismissed.
            this.Hide();
            Form f = new LoginForm();
            f.Owner = this.Owner;
            f.ShowDialog();
            this.Close();
        }


        private void btnReg_Click(object sender, EventArgs e)
        {
            // FormCheck also rewrites the text boxes, so the name and email sent below are already
            // trimmed and lower-cased.
            if (!FormCheck())
            {
                return;
            }

            this.btnReg.Enabled = false;
            // DoEvents handles pending window messages so the disabled button is repainted before
            // the thread blocks.
            Application.DoEvents();
            System.Threading.Thread.Sleep(3000);

            #region 先获取新注册用户的默认角色信息，没有则不允许注册

            APIRequestEntity<string> apiEntityForRole = new APIRequestEntity<string>();
            apiEntityForRole.AppKey = Comm.AppKey;
            apiEntityForRole.Body = ConfigClass.GetConfigString("NewUserRoleCode");
            apiEntityForRole.UserToken = AppUserInfoDetailModel.Token;

            APIResponseEntity<SysRole> resultForRole = null;
            // Any exception is swallowed and leaves resultForRole null, which the check below
            // treats the same as a missing role.
            try
            {
                resultForRole = SysRoleAPI.DetailByCode(apiEntityForRole);
            }
            catch
            {
            }

            if (resultForRole == null || resultForRole.Body == null)
            {
                // Shows the server's message when the response carries one, and otherwise the
                // local fallback text.
                this.lbMsg.Text = resultForRole?.Message ?? "未找到应用角色信息，请联系管理员！";
                this.btnReg.Enabled = true;
                return;
            }

            #endregion


            APIRequestEntity<AddOrUpdateEntity> apiEntity = new APIRequestEntity<AddOrUpdateEntity>();
            apiEntity.AppKey = Comm.AppKey;
            apiEntity.UserToken = AppUserInfoDetailModel.Token;
            apiEntity.Body = new AddOrUpdateEntity();
            apiEntity.Body.UserInfo = new UserInfo();
            apiEntity.Body.UserInfo.UserName = this.txtUserName.Text;
            apiEntity.Body.UserInfo.Pwd = this.txtPwd.Text;
            apiEntity.Body.UserInfo.Email = this.txtEmail.Text;
            apiEntity.Body.UserInfo.FK_MerchantAppID = AppUserInfoDetailModel.MerchantApp.MerchantAppID;
            apiEntity.Body.UserInfo.FK_MerchantID = AppUserInfoDetailModel.Merchant.MerchantID;
            apiEntity.Body.UserInfo.RecordState = EnumType.RecordStateEnum.正常.ToString();
            apiEntity.Body.UserInfo.UserType = EnumType.UserTypeEnum.普通用户.ToString();
            apiEntity.Body.UserInfo.Remark = "NortaBex软件用户";
            apiEntity.Body.UserInfo.UserState = EnumType.UserStateEnum.启用.ToString();
            // The user ID comes from a separate server request made before the add request is
            // sent.
            apiEntity.Body.UserInfo.UserInfoID = FastAPI.CommonAPI_GenerateID(AppUserInfoDetailModel.Token,
                new GenerateIDEntity() { IDType = EnumType.IDTypeEnum.UserInfoID.ToString() });
            // The new user is given exactly one role, the one found above.
            apiEntity.Body.RoleIdList = new List<long>() {resultForRole.Body.SysRoleID};

            APIResponseEntity<bool> result = null;
            try
            {
                result = UserInfoAPI.Add(apiEntity);
            }
            catch
            {
            }


            // Failure covers both a missing response, which includes a swallowed exception, and a
            // response whose Body is false.
            if (result == null || result.Body == false)
            {
                this.lbMsg.Text = result?.Message ?? "注册失败，请重试！";
                this.btnReg.Enabled = true;
            }
            else
            {
                this.lbMsg.Text = "注册成功！";
                this.btnReg.Enabled = true;
                // The credentials just registered are used straight away to load the user's info,
                // and the token from that info is what gets saved locally.
                BaseFormClass.CurrentUserInfo = Common.GetUserInfo(this.txtUserName.Text, txtPwd.Text);
                ((Index)this.Owner).InitUserData();
                Common.SaveLoginInfoToLocal(BaseFormClass.CurrentUserInfo.Token);
                this.Close();
            }
        }


        /// <summary>
        /// 表单验证
        /// </summary>
        private bool FormCheck()
        {
            lbMsg.Text = "";
            // Because of lower-casing, "Alice" and "alice" are submitted as the same name.
            this.txtUserName.Text = this.txtUserName.Text.Trim().ToLower();
            this.txtEmail.Text = this.txtEmail.Text.Trim().ToLower();

            if (string.IsNullOrWhiteSpace(this.txtUserName.Text))
            {
                lbMsg.Text = "请填写用户名！";
                return false;
            }

            if (!DataCheck.IsUserName(this.txtUserName.Text))
            {
                lbMsg.Text = "请填写一个有效的用户名（3-10位字母或数字组合）！";
                return false;
            }

            if (string.IsNullOrWhiteSpace(this.txtEmail.Text))
            {
                lbMsg.Text = "请填写电子邮箱地址！";
                return false;
            }

            if (!DataCheck.IsEmail(this.txtEmail.Text))
            {
                lbMsg.Text = "请填写一个有效的电子邮箱地址！";
                return false;
            }

            // The password is not trimmed, so spaces count toward the length; the designer caps
            // input at 30 characters, so accepted lengths run from 6 to 30, and "abc   " passes.
            if (string.IsNullOrWhiteSpace(this.txtPwd.Text) || this.txtPwd.Text.Length < 6)
            {
                lbMsg.Text = "请填写长度为6位及以上的密码！";
                return false;
            }

            // The two entries are compared exactly, so a difference only in letter case fails.
            if (this.txtPwd.Text != this.txtPwd0.Text)
            {
                lbMsg.Text = "请两次输入的密码必须相同！";
                return false;
            }

            return true;
        }



    }
}
