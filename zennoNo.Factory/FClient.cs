/*
 * Returns the configured DAL's Client object as IClient; a class that does not implement it throws
 * InvalidCastException.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建Client数据访问对象
    /// </summary>
    public sealed class FClient
    {
        public static IClient CreateClient()
        {
            return (IClient)DataAccess.Create("Client");
        }
    }
}
