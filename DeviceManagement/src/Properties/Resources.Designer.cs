namespace DeviceManagement.Properties
{
    /// <summary>
    /// 强类型资源类，读取Resources.resx。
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
                    resourceMan = new global::System.Resources.ResourceManager("DeviceManagement.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap up
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("up")));
            }
        }
    }
}
