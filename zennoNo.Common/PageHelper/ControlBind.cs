/*
 * Fills a WinForms ComboBox from a DataTable by copying two chosen columns of every row into
 * ListItem objects, optionally after a fixed first entry. It then binds that list and selects a
 * value.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace zennoNo.Common.PageHelper
{
    /// <summary>
    /// 控件绑定
    /// </summary>
    public class ControlBind
    {
        /// <summary>
        /// 下拉框的一项，显示文字即ToString()
        /// </summary>
        public class ListItem
        {
            public string Text { get; set; }
            public string Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// 用表dt的text列作显示、value列作值绑定下拉框；firstText不为null时先加一项（值为firstValue，缺省"0"），
        /// selectedValue不为null时选中该值
        /// </summary>
        public static void BindDropCS(DataTable dt, string text, string value, ComboBox drop, string firstText, string firstValue, string selectedValue)
        {
            List<ListItem> items = new List<ListItem>();
            if (firstText != null)
            {
                // Example: firstText "All" with firstValue null puts the item (All, "0") at index
                // 0, before the table rows.
                items.Add(new ListItem { Text = firstText, Value = firstValue ?? "0" });
            }
            foreach (DataRow row in dt.Rows)
            {
                items.Add(new ListItem { Text = row[text].ToString(), Value = row[value].ToString() });
            }
            // Clearing DataSource first keeps the ValueMember setter from checking Text and Value
            // against the previous list, which would throw if that list lacked them; both names
            // must match ListItem's properties.
            drop.DataSource = null;
            drop.DisplayMember = "Text";
            drop.ValueMember = "Value";
            drop.DataSource = items;
            if (selectedValue != null)
            {
                drop.SelectedValue = selectedValue;
            }
        }
    }
}
