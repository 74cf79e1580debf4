/*
 * Provides a paging bar with first, previous, next and last buttons and a text summary. The
 * setters for PageIndex, PageSize and RecordCount only store the value and refresh the label and
 * buttons. Only GoTo, which the buttons call, clamps the page and raises PageChanged. Code that
 * sets PageIndex directly must rebind its own data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zennoNo.Controls
{
    /// <summary>
    /// 页码改变事件
    /// </summary>
    public delegate void PageChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 分页控件：PageIndex从1起，RecordCount为记录总数
    /// </summary>
    public class CutPager : UserControl
    {
        private int pageIndex = 1;
        private int pageSize = 20;
        private int recordCount;
        private readonly Button btnFirst = new Button();
        private readonly Button btnPrev = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnLast = new Button();
        private readonly Label lblInfo = new Label();

        public event PageChangedEventHandler PageChanged;

        public CutPager()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight };
            Button[] buttons = { btnFirst, btnPrev, btnNext, btnLast };
            string[] texts = { "首页", "上一页", "下一页", "尾页" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Size = new Size(60, 23);
                panel.Controls.Add(buttons[i]);
            }
            lblInfo.AutoSize = true;
            lblInfo.Margin = new Padding(8, 8, 0, 0);
            panel.Controls.Add(lblInfo);
            Controls.Add(panel);
            btnFirst.Click += delegate { GoTo(1); };
            // GoTo clamps the target, so pageIndex - 1 never goes below page 1.
            btnPrev.Click += delegate { GoTo(pageIndex - 1); };
            btnNext.Click += delegate { GoTo(pageIndex + 1); };
            btnLast.Click += delegate { GoTo(PageCount); };
            // On start, 0 records gives "page 1 of 1" and all four buttons disabled.
            ShowInfo();
        }

        /// <summary>
        /// 当前页，从1起
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            // Does not clamp or raise PageChanged.
            set { pageIndex = value; ShowInfo(); }
        }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; ShowInfo(); }
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public int RecordCount
        {
            get { return recordCount; }
            set { recordCount = value; ShowInfo(); }
        }

        /// <summary>
        /// 总页数，至少为1
        /// </summary>
        public int PageCount
        {
            // Ceiling division: 45 records at 20 per page gives (45+19)/20 = 3 pages, and 40 gives
            // 2. Zero records or a non-positive size still gives 1.
            get { return pageSize <= 0 || recordCount <= 0 ? 1 : (recordCount + pageSize - 1) / pageSize; }
        }

        /// <summary>
        /// 转到第page页（限于1到总页数），页码变了就引发PageChanged
        /// </summary>
        public void GoTo(int page)
        {
            // Keeps the page within 1..PageCount; for example, GoTo(0) becomes 1.
            page = Math.Max(1, Math.Min(page, PageCount));
            // No event fires when the clamped page equals the current one, so repeated clicks at a
            // boundary cause no rebind.
            if (page == pageIndex) return;
            PageIndex = page;
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        private void ShowInfo()
        {
            lblInfo.Text = "第" + pageIndex + "页/共" + PageCount + "页  共" + recordCount + "条  每页" + pageSize + "条";
            btnFirst.Enabled = btnPrev.Enabled = pageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = pageIndex < PageCount;
        }
    }
}
