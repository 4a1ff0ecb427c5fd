using DevExpress.XtraEditors;
using XCLCMS.Data.Model;

namespace BaseForm
{
    /// <summary>
    ///     程序中窗体的基类
    /// </summary>
    public class BaseFormClass : XtraForm
    {
        /// <summary>
        ///     当前登录的用户
        /// </summary>
        public static UserInfoDetailModel CurrentUserInfo { get; set; }

        /// <summary>
        ///     程序自身的账号
        /// </summary>
        public static UserInfoDetailModel AppUserInfoDetailModel { get; set; }
    }
}
