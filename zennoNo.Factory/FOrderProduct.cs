/*
 * Returns the OrderProduct object from the configured DAL assembly, cast to IOrderProduct, through
 * DataAccess.Create.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建OrderProduct数据访问对象
    /// </summary>
    public sealed class FOrderProduct
    {
        public static IOrderProduct CreateOrderProduct()
        {
            return (IOrderProduct)DataAccess.Create("OrderProduct");
        }
    }
}
