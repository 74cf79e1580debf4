/*
 * Gets the configured DAL's Power instance from DataAccess.Create as IPower.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建Power数据访问对象
    /// </summary>
    public sealed class FPower
    {
        public static IPower CreatePower()
        {
            return (IPower)DataAccess.Create("Power");
        }
    }
}
