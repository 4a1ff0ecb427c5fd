// Stand-in for the client entities of the XCLCMS account service: only the members NortaBex uses,
// written from their callers.
using System.Collections.Generic;

namespace XCLCMS.Data.Model
{
    public class UserInfo
    {
        public long UserInfoID { get; set; }
        public string UserName { get; set; }
        public string Pwd { get; set; }
        public string Email { get; set; }
        public long FK_MerchantID { get; set; }
        public long FK_MerchantAppID { get; set; }
        public string RecordState { get; set; }
        public string UserType { get; set; }
        public string UserState { get; set; }
        public string Remark { get; set; }
    }

    public class SysRole
    {
        public long SysRoleID { get; set; }
        public string Code { get; set; }
    }

    public class Merchant
    {
        public long MerchantID { get; set; }
    }

    public class MerchantApp
    {
        public long MerchantAppID { get; set; }
    }

    /// <summary>
    /// 登录用户的详情及其令牌
    /// </summary>
    public class UserInfoDetailModel
    {
        public UserInfo UserInfo { get; set; }
        public Merchant Merchant { get; set; }
        public MerchantApp MerchantApp { get; set; }
        public string Token { get; set; }
    }
}

namespace XCLCMS.Data.CommonHelper
{
    public static class EnumType
    {
        public enum RecordStateEnum { 正常 }
        public enum UserTypeEnum { 普通用户 }
        public enum UserStateEnum { 启用 }
        public enum IDTypeEnum { UserInfoID }
    }
}

namespace XCLCMS.Data.WebAPIEntity
{
    public class APIRequestEntity<T>
    {
        public string AppKey { get; set; }
        public string UserToken { get; set; }
        public T Body { get; set; }
    }

    public class APIResponseEntity<T>
    {
        public T Body { get; set; }
        public string Message { get; set; }
    }
}

namespace XCLCMS.Data.WebAPIEntity.RequestEntity.Common
{
    public class GenerateIDEntity
    {
        public string IDType { get; set; }
    }
}

namespace XCLCMS.Data.WebAPIEntity.RequestEntity.UserInfo
{
    public class AddOrUpdateEntity
    {
        public Model.UserInfo UserInfo { get; set; }
        public List<long> RoleIdList { get; set; }
    }
}
