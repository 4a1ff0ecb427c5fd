/*
 * Builds the statistics service address from appSettings UbtUrl, signs a user in through the
 * account API under the configured app key, and keeps the latest sign-in token in LoginInfo.dat
 * beside the program.
 */
using System;
using System.Configuration;
using System.IO;
using XCLCMS.Data.Model;
using XCLCMS.Data.WebAPIEntity;
using XCLCMS.Lib.Common;
using XCLCMS.Lib.WebAPI;

namespace CommonHelper
{
    public static class Common
    {
        /// <summary>
        /// 本地保存登录令牌的文件
        /// </summary>
        public static readonly string LoginInfoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoginInfo.dat");

        /// <summary>
        /// 统计服务的地址，服务地址取自appSettings的UbtUrl
        /// </summary>
        public static string GetUrl(string query)
        {
            // The query is appended after a "?" exactly as given. For example, UbtUrl ending in
            // "/ubt" and query "open=1" give ".../ubt?open=1".
            return ConfigurationManager.AppSettings["UbtUrl"] + "?" + query;
        }

        /// <summary>
        /// 登录，返回用户详情；用户名或密码错误时返回null
        /// </summary>
        public static UserInfoDetailModel GetUserInfo(string userName, string pwd)
        {
            var request = new APIRequestEntity<UserInfo> { AppKey = Comm.AppKey, Body = new UserInfo { UserName = userName, Pwd = pwd } };
            // Only the response Body is returned, and its Message is not read.
            return UserInfoAPI.Login(request).Body;
        }

        /// <summary>
        /// 将登录令牌保存到本地
        /// </summary>
        public static void SaveLoginInfoToLocal(string token)
        {
            // Overwrites the file, so only the last token is kept.
            File.WriteAllText(LoginInfoPath, token);
        }
    }
}
