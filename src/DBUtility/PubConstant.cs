using System;

namespace ELBELIA.DBUtility
{
    /// <summary>
    /// 数据库连接字符串
    /// </summary>
    public class PubConstant
    {
        /// <summary>
        /// 调用程序所用数据库的连接字符串，由调用程序设置
        /// </summary>
        public static string PrivateConnectionString { get; set; }
    }
}
