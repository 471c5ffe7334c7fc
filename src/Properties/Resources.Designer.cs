namespace MyNWproject.Properties
{
    /// <summary>
    ///     A strongly-typed resource class, for looking up the images in Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("MyNWproject.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap btnStart
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("btnStart"))); }
        }

        internal static global::System.Drawing.Bitmap _48px_Process_stop_svg
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_48px_Process_stop_svg"))); }
        }
    }
}
