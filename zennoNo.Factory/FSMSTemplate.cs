/*
 * Returns the DAL assembly's SMSTemplate instance as ISMSTemplate; each call builds a new object.
 */
using zennoNo.IDAL;

namespace zennoNo.Factory
{
    /// <summary>
    /// 创建SMSTemplate数据访问对象
    /// </summary>
    public sealed class FSMSTemplate
    {
        public static ISMSTemplate CreateSMSTemplate()
        {
            return (ISMSTemplate)DataAccess.Create("SMSTemplate");
        }
    }
}
