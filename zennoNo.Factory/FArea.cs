/*
 * Builds the configured DAL's Area class through DataAccess.Create and casts it to IArea.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建Area数据访问对象
    /// </summary>
    public sealed class FArea
    {
        public static IArea CreateArea()
        {
            return (IArea)DataAccess.Create("Area");
        }
    }
}
