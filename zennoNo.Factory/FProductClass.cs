/*
 * Creates ProductClass in the configured DAL assembly through DataAccess.Create and returns it as
 * IProductClass.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建ProductClass数据访问对象
    /// </summary>
    public sealed class FProductClass
    {
        public static IProductClass CreateProductClass()
        {
            return (IProductClass)DataAccess.Create("ProductClass");
        }
    }
}
