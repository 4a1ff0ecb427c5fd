// Stand-in for the few XCLNetTools helpers that NortaBex calls, written from their callers.
using System.Configuration;
using System.Text.RegularExpressions;

namespace XCLNetTools.XML
{
    public static class ConfigClass
    {
        /// <summary>
        /// appSettings中的配置值
        /// </summary>
        public static string GetConfigString(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}

namespace XCLNetTools.StringHander
{
    public static class DataCheck
    {
        /// <summary>
        /// 3-10位字母或数字
        /// </summary>
        public static bool IsUserName(string str)
        {
            return Regex.IsMatch(str ?? "", @"^[a-zA-Z0-9]{3,10}\z");
        }

        /// <summary>
        /// 电子邮箱地址
        /// </summary>
        public static bool IsEmail(string str)
        {
            return Regex.IsMatch(str ?? "", @"^[\w.+-]+@[\w-]+(\.[\w-]+)+\z");
        }
    }
}
