// Stand-in for the XCLCMS account service and its client classes. The service can't be had here, so
// the client does its bookkeeping in process: merchants, apps, roles and users are kept in XCLCMS.xml
// beside the program, seeded on first use with the program's own account (appSettings AppUserName and
// AppUserPwd), its merchant and app, and the role whose code is appSettings NewUserRoleCode.
// Sign-in tokens live as long as the process.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using XCLCMS.Data.Model;
using XCLCMS.Data.WebAPIEntity;
using XCLCMS.Data.WebAPIEntity.RequestEntity.Common;
using XCLCMS.Data.WebAPIEntity.RequestEntity.UserInfo;

namespace XCLCMS.Lib.Common
{
    public static class Comm
    {
        public static string AppKey => ConfigurationManager.AppSettings["AppKey"];
    }
}

namespace XCLCMS.Lib.WebAPI
{
    public class Store
    {
        public static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XCLCMS.xml");
        internal static readonly HashSet<string> Tokens = new HashSet<string>();
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Store));

        public long LastID;
        public List<Merchant> Merchants = new List<Merchant>();
        public List<MerchantApp> MerchantApps = new List<MerchantApp>();
        public List<SysRole> Roles = new List<SysRole>();
        public List<AddOrUpdateEntity> Users = new List<AddOrUpdateEntity>();

        public static Store Load()
        {
            if (File.Exists(FilePath))
            {
                using (var stream = File.OpenRead(FilePath))
                {
                    return (Store)Serializer.Deserialize(stream);
                }
            }

            var store = new Store();
            var merchant = new Merchant { MerchantID = ++store.LastID };
            var app = new MerchantApp { MerchantAppID = ++store.LastID };
            store.Merchants.Add(merchant);
            store.MerchantApps.Add(app);
            store.Roles.Add(new SysRole { SysRoleID = ++store.LastID, Code = ConfigurationManager.AppSettings["NewUserRoleCode"] });
            store.Users.Add(new AddOrUpdateEntity
            {
                UserInfo = new UserInfo
                {
                    UserInfoID = ++store.LastID,
                    UserName = ConfigurationManager.AppSettings["AppUserName"],
                    Pwd = ConfigurationManager.AppSettings["AppUserPwd"],
                    FK_MerchantID = merchant.MerchantID,
                    FK_MerchantAppID = app.MerchantAppID
                },
                RoleIdList = new List<long>()
            });
            store.Save();
            return store;
        }

        public void Save()
        {
            using (var stream = File.Create(FilePath))
            {
                Serializer.Serialize(stream, this);
            }
        }

        internal AddOrUpdateEntity FindUser(string userName)
        {
            return Users.Find(k => string.Equals(k.UserInfo.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class UserInfoAPI
    {
        /// <summary>
        /// 登录：用户名和密码正确时返回该用户的详情和新的令牌
        /// </summary>
        public static APIResponseEntity<UserInfoDetailModel> Login(APIRequestEntity<UserInfo> request)
        {
            var store = Store.Load();
            var user = store.FindUser(request.Body.UserName);
            if (user == null || user.UserInfo.Pwd != request.Body.Pwd)
            {
                return new APIResponseEntity<UserInfoDetailModel> { Message = "用户名或密码错误！" };
            }

            var token = Guid.NewGuid().ToString("N");
            Store.Tokens.Add(token);
            return new APIResponseEntity<UserInfoDetailModel>
            {
                Body = new UserInfoDetailModel
                {
                    UserInfo = user.UserInfo,
                    Merchant = store.Merchants.Find(k => k.MerchantID == user.UserInfo.FK_MerchantID),
                    MerchantApp = store.MerchantApps.Find(k => k.MerchantAppID == user.UserInfo.FK_MerchantAppID),
                    Token = token
                }
            };
        }

        /// <summary>
        /// 新增用户及其角色
        /// </summary>
        public static APIResponseEntity<bool> Add(APIRequestEntity<AddOrUpdateEntity> request)
        {
            var store = Store.Load();
            if (!Store.Tokens.Contains(request.UserToken))
            {
                return new APIResponseEntity<bool> { Message = "令牌无效，请重新登录！" };
            }

            if (store.FindUser(request.Body.UserInfo.UserName) != null)
            {
                return new APIResponseEntity<bool> { Message = "该用户名已被注册！" };
            }

            store.Users.Add(request.Body);
            store.Save();
            return new APIResponseEntity<bool> { Body = true };
        }
    }

    public static class SysRoleAPI
    {
        /// <summary>
        /// 按角色代码查找角色
        /// </summary>
        public static APIResponseEntity<SysRole> DetailByCode(APIRequestEntity<string> request)
        {
            var role = Store.Load().Roles.Find(k => k.Code == request.Body);
            return new APIResponseEntity<SysRole> { Body = role, Message = role == null ? "角色不存在！" : null };
        }
    }

    public static class FastAPI
    {
        /// <summary>
        /// 生成新的ID
        /// </summary>
        public static long CommonAPI_GenerateID(string token, GenerateIDEntity entity)
        {
            var store = Store.Load();
            store.LastID++;
            store.Save();
            return store.LastID;
        }
    }
}
