/*
 * Builds the smsReveived class of the configured DAL assembly and returns it cast to IsmsReveived.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建smsReveived数据访问对象
    /// </summary>
    public sealed class FsmsReveived
    {
        public static IsmsReveived CreatesmsReveived()
        {
            return (IsmsReveived)DataAccess.Create("smsReveived");
        }
    }
}
