/*
 * Asks DataAccess.Create for the DAL assembly's ClientClass type and returns it as IClientClass.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建ClientClass数据访问对象
    /// </summary>
    public sealed class FClientClass
    {
        public static IClientClass CreateClientClass()
        {
            return (IClientClass)DataAccess.Create("ClientClass");
        }
    }
}
