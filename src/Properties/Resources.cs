/*
 * Gives access to the embedded resources through one ResourceManager that is created lazily: four
 * layout preview bitmaps and the starter program's bytes. Each property looks up its resource by
 * name on every read and casts the result. A missing name therefore yields null, and a resource of
 * another type throws an invalid cast.
 */
namespace ResChangerBve2.Properties
{
    /// <summary>Strongly typed access to Resources.resx: the layout previews and the starter.</summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on the first access and reused after that; no lock guards
                // this check.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ResChangerBve2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ClassicLayout
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ClassicLayout"); }
        }

        internal static global::System.Drawing.Bitmap CondensedLayout
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CondensedLayout"); }
        }

        internal static global::System.Drawing.Bitmap CompactLayout
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CompactLayout"); }
        }

        internal static global::System.Drawing.Bitmap FullscreenLayout
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FullscreenLayout"); }
        }

        /// <summary>
        /// These are the raw bytes of the starter executable, which the patch writes as BVE.exe.
        /// </summary>
        internal static byte[] Bve2Starter
        {
            get { return (byte[])ResourceManager.GetObject("Bve2Starter"); }
        }
    }
}
