namespace NET20InstallUtility.Properties
{
    /// <summary>
    /// The images of the step list, read from Properties\Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("NET20InstallUtility.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Cancel
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cancel")));
            }
        }

        internal static System.Drawing.Bitmap empty
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("empty")));
            }
        }

        internal static System.Drawing.Bitmap Finished
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Finished")));
            }
        }

        internal static System.Drawing.Bitmap Process
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Process")));
            }
        }
    }
}
