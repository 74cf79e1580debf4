/*
 * Static helpers shared by the grids of ClientMain's tabs; they hold no state of their own. Bind
 * gives a grid and its navigator one BindingSource, so moving in either moves both. CurrentID and
 * CheckedIDs read IDs from a named cell. ShowMenu sets the current row on right-click so that a
 * later CurrentID reads the clicked row, and DeleteChecked combines CheckedIDs, two prompts and a
 * delete action supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using zennoNo.Common.StringHelper;

namespace zennoNo.App
{
    public partial class ClientMain
    {
        /// <summary>
        /// 各列表共用的表格操作
        /// </summary>
        private static class Grid
        {
            /// <summary>
            /// 表格和它的导航条绑定同一数据
            /// </summary>
            public static void Bind(DataGridView gv, BindingNavigator bv, object data)
            {
                BindingSource bsource = new BindingSource();
                bsource.DataSource = data;
                bv.BindingSource = bsource;
                // Only the columns defined on the grid are shown; properties of the data get no
                // columns of their own.
                gv.AutoGenerateColumns = false;
                gv.DataSource = bsource;
            }

            /// <summary>
            /// 当前行col列的ID，没有当前行时为0
            /// </summary>
            public static int CurrentID(DataGridView gv, string col)
            {
                return gv.CurrentRow == null ? 0 : Filter.ToInt(gv.CurrentRow.Cells[col].Value);
            }

            /// <summary>
            /// 打勾（第0列）各行col列的ID
            /// </summary>
            public static List<int> CheckedIDs(DataGridView gv, string col)
            {
                // Commits a checkbox that is still being edited, so the click that just ticked it
                // is counted.
                gv.EndEdit();
                List<int> ids = new List<int>();
                foreach (DataGridViewRow row in gv.Rows)
                {
                    // Convert.ToBoolean of a null cell gives false, so rows never ticked are
                    // skipped.
                    if (Convert.ToBoolean(row.Cells[0].Value)) ids.Add(Filter.ToInt(row.Cells[col].Value));
                }
                return ids;
            }

            /// <summary>
            /// 删除打勾（第0列）的行：没有打勾的提示，确认后逐个删除；返回是否删除了
            /// </summary>
            public static bool DeleteChecked(DataGridView gv, string col, string name, Action<int> delete)
            {
                List<int> ids = CheckedIDs(gv, col);
                if (ids.Count == 0)
                {
                    MessageBox.Show("请先勾选要删除的" + name, "提示信息");
                    return false;
                }
                if (MessageBox.Show("确定要删除勾选的" + ids.Count + "个" + name + "吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return false;
                // Deletes run one after another; an exception from one stops the rest and reaches
                // the caller, which then does not rebind.
                ids.ForEach(delete);
                return true;
            }

            /// <summary>
            /// 右键选中该行并弹出菜单
            /// </summary>
            public static void ShowMenu(DataGridView gv, DataGridViewCellMouseEventArgs e, ContextMenuStrip cms)
            {
                // Left clicks and the header row (RowIndex -1) are ignored.
                if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
                gv.ClearSelection();
                gv.Rows[e.RowIndex].Selected = true;
                // Setting CurrentCell moves CurrentRow, which CurrentID reads; a click on the row
                // header (ColumnIndex -1) uses column 1 instead.
                gv.CurrentCell = gv.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : 1];
                cms.Show(Control.MousePosition);
            }

            /// <summary>
            /// 在行头画行号
            /// </summary>
            public static void PaintRowNumber(DataGridView gv, DataGridViewRowPostPaintEventArgs e)
            {
                // The text area stops 4 pixels short of the header's right edge, and row index 0
                // is drawn as 1.
                Rectangle rect = new Rectangle(e.RowBounds.X, e.RowBounds.Y, gv.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), gv.RowHeadersDefaultCellStyle.Font, rect,
                    gv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }

            /// <summary>
            /// 筛选按钮：条件生效时显示“前缀:名称”，否则隐藏
            /// </summary>
            public static void ShowFilter(ToolStripButton btn, string prefix, int id, string name)
            {
                btn.Visible = id != 0;
                btn.Text = prefix + (id != 0 ? name : "");
            }
        }
    }
}
