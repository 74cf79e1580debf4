namespace zennoNo.App.Properties
{
    /// <summary>
    /// 强类型资源类（工具栏图片）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("zennoNo.App.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bindingNavigatorAddNewItem_Image
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bindingNavigatorAddNewItem_Image"); }
        }

        internal static global::System.Drawing.Bitmap bindingNavigatorDeleteItem_Image
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bindingNavigatorDeleteItem_Image"); }
        }
    }
}
