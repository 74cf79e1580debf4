/*
 * Small string helpers: CheckSQL doubles single quotes, so O'Brien becomes O''Brien, and ToInt
 * parses an object's text, giving 0 for null or text like "1.5".
 */
using System;

namespace zennoNo.Common.StringHelper
{
    /// <summary>
    /// 字符串过滤
    /// </summary>
    public class Filter
    {
        /// <summary>
        /// 把放进单引号中的值里的单引号变成两个
        /// </summary>
        public static string CheckSQL(string str)
        {
            return str == null ? null : str.Replace("'", "''");
        }

        /// <summary>
        /// 转为整数，不能转换时为0
        /// </summary>
        public static int ToInt(object obj)
        {
            int i;
            return obj != null && int.TryParse(obj.ToString(), out i) ? i : 0;
        }
    }
}
