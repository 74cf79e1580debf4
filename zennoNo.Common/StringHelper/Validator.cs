namespace zennoNo.Common.StringHelper
{
    /// <summary>
    /// 字符串验证
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// 为null、空串或只有空白时为真
        /// </summary>
        public static bool IsEmpty(string str)
        {
            return str == null || str.Trim().Length == 0;
        }
    }
}
