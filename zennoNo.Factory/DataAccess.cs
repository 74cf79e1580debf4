/*
 * Loads the assembly named by appSettings DAL and creates the type DAL.className through its
 * public parameterless constructor; an unknown type name yields null.
 */
using System.Configuration;
using System.Reflection;

namespace zennoNo.Factory
{
    /// <summary>
    /// 按App.config的DAL设置（zennoNo.SqlserverDAL或zennoNo.OledbDAL）创建数据访问类
    /// </summary>
    public sealed class DataAccess
    {
        public static object Create(string className)
        {
            string path = ConfigurationManager.AppSettings["DAL"];
            return Assembly.Load(path).CreateInstance(path + "." + className);
        }
    }
}
