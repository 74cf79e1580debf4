/*
 * Creates the DAL assembly's smsSend type through DataAccess.Create and returns it as IsmsSend.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建smsSend数据访问对象
    /// </summary>
    public sealed class FsmsSend
    {
        public static IsmsSend CreatesmsSend()
        {
            return (IsmsSend)DataAccess.Create("smsSend");
        }
    }
}
