// The resources class that Properties/Resources.resx would generate: the connection icons and the Stop image.
namespace PyroConnect.Properties
{
    /// <summary>
    /// Strongly typed access to the resource set "PyroConnect.Properties.Resources" embedded in
    /// this assembly; every property below goes through the one shared ResourceManager.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Stays null until the first lookup, then holds the single manager reused for every later
        /// lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on first use, and there is no lock around this check.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PyroConnect.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, in which case ResourceManager uses the current UI culture for each
        /// lookup.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Icon _112_Minus_Green
        {
            get
            {
                // GetObject returns null for an unknown name, and the cast then yields null
                // instead of throwing.
                object obj = ResourceManager.GetObject("_112_Minus_Green", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon _112_Minus_Grey
        {
            get
            {
                object obj = ResourceManager.GetObject("_112_Minus_Grey", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        /// Cast to Bitmap rather than Icon, so this resource must be stored as an image.
        /// </summary>
        internal static global::System.Drawing.Bitmap Stop_red_12x12
        {
            get
            {
                object obj = ResourceManager.GetObject("Stop_red_12x12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
