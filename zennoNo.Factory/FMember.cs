/*
 * Returns the configured DAL's Member class, created by DataAccess.Create, as IMember.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建Member数据访问对象
    /// </summary>
    public sealed class FMember
    {
        public static IMember CreateMember()
        {
            return (IMember)DataAccess.Create("Member");
        }
    }
}
