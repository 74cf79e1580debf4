/*
 * Places fields on a form in a two-column grid and applies shared form settings. Field sets a
 * control's position and size and adds it with its label, Drop and Sex create the two kinds of
 * dropdown, and Setup sizes the form around the save button's row.
 */
using System.Drawing;
using System.Windows.Forms;

namespace zennoNo.App
{
    /// <summary>
    /// 客户、联系人、员工窗口的排版：两列，每项一个标签加一个控件
    /// </summary>
    internal static class FormLayout
    {
        /// <summary>
        /// 在第col列、第row行放标签label和控件control（宽width，高rows行），返回control
        /// </summary>
        public static T Field<T>(Form form, string label, T control, int col, int row, int width = 200, int rows = 1) where T : Control
        {
            // Columns are 300 px apart and rows 30 px apart; col 1, row 2 gives x=312, y=75.
            int x = 12 + col * 300, y = 15 + row * 30;
            // The label is shifted down 3 px so its text lines up with the control beside it.
            form.Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(x, y + 3) });
            TextBox txt = control as TextBox;
            // Only a TextBox spanning several rows becomes multiline; other controls just grow
            // taller.
            if (rows > 1 && txt != null)
            {
                txt.Multiline = true;
                txt.ScrollBars = ScrollBars.Vertical;
            }
            control.Location = new Point(x + 80, y);
            // Height is 21 plus 30 per extra row, so rows=3 gives 81 px and fills the next two
            // grid rows.
            control.Size = new Size(width, 21 + (rows - 1) * 30);
            form.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// 只能选择的下拉框
        /// </summary>
        public static ComboBox Drop()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        }

        /// <summary>
        /// 性别下拉框（可空）
        /// </summary>
        public static ComboBox Sex()
        {
            // The default style stays editable, so the text can be left blank.
            ComboBox drop = new ComboBox();
            drop.Items.AddRange(new object[] { "男", "女" });
            return drop;
        }

        /// <summary>
        /// 窗口的公共设置，保存按钮放在第row行
        /// </summary>
        public static void Setup(Form form, string text, Button btnSave, int row)
        {
            btnSave.Text = "保存";
            btnSave.Location = new Point(262, 15 + row * 30);
            btnSave.Size = new Size(75, 25);
            form.Controls.Add(btnSave);
            form.Text = text;
            // Height is 55 + row*30; with row 11 the save button sits at y=345 in a 385 px client
            // area.
            form.ClientSize = new Size(600, 55 + row * 30);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = false;
            form.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
