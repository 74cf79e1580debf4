/*
 * Returns the DAL assembly's ClientLinkman instance from DataAccess.Create, cast to
 * IClientLinkman; a null result stays null.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建ClientLinkman数据访问对象
    /// </summary>
    public sealed class FClientLinkman
    {
        public static IClientLinkman CreateClientLinkman()
        {
            return (IClientLinkman)DataAccess.Create("ClientLinkman");
        }
    }
}
