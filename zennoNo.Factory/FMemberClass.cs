/*
 * Builds MemberClass from the assembly in appSettings DAL through DataAccess.Create and hands it
 * back as IMemberClass.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建MemberClass数据访问对象
    /// </summary>
    public sealed class FMemberClass
    {
        public static IMemberClass CreateMemberClass()
        {
            return (IMemberClass)DataAccess.Create("MemberClass");
        }
    }
}
