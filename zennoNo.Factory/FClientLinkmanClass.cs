/*
 * Creates the ClientLinkmanClass type of whichever assembly appSettings DAL names and returns it
 * through the IClientLinkmanClass interface.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建ClientLinkmanClass数据访问对象
    /// </summary>
    public sealed class FClientLinkmanClass
    {
        public static IClientLinkmanClass CreateClientLinkmanClass()
        {
            return (IClientLinkmanClass)DataAccess.Create("ClientLinkmanClass");
        }
    }
}
