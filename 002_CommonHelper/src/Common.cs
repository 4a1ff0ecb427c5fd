using System.Configuration;

namespace CommonHelper
{
    public static class Common
    {
        /// <summary>
        /// 统计服务的地址，服务地址取自appSettings的UbtUrl
        /// </summary>
        public static string GetUrl(string query)
        {
            return ConfigurationManager.AppSettings["UbtUrl"] + "?" + query;
        }
    }
}
