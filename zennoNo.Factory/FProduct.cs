/*
 * Returns an IProduct built from the Product class of the assembly named by appSettings DAL.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建Product数据访问对象
    /// </summary>
    public sealed class FProduct
    {
        public static IProduct CreateProduct()
        {
            return (IProduct)DataAccess.Create("Product");
        }
    }
}
