namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.Properties
{
    /// <summary>
    ///   A strongly-typed resource class for the images of the TMRG screens (Resources.resx).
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
                    resourceMan = new global::System.Resources.ResourceManager("CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   The count direction picture of the two-phase counting mode.
        /// </summary>
        internal static global::System.Drawing.Bitmap Countdirection
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Countdirection");
            }
        }
    }
}
