namespace FourierVisualisierung.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FourierVisualisierung.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Speaker_icon_loud
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Speaker_icon_loud"); }
        }

        internal static System.Drawing.Bitmap Frequency_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Frequency_icon"); }
        }

        internal static System.Drawing.Bitmap Play_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Play_icon"); }
        }
    }
}
