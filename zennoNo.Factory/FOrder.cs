/*
 * Creates the DAL assembly's Order type and returns it cast to IOrder.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建Order数据访问对象
    /// </summary>
    public sealed class FOrder
    {
        public static IOrder CreateOrder()
        {
            return (IOrder)DataAccess.Create("Order");
        }
    }
}
