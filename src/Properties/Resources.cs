/*
 * Loads PNG images embedded in the assembly by name and caches them, so each image is decoded once
 * and later calls return the same Bitmap. Each property passes its name to load, which builds the
 * manifest resource name as "Images." plus the name plus ".png".
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Raldeza.Renvovio.RbFreqStandMeasure.Properties
{
    /// <summary>
    /// 界面图片资源：Properties/Images 下嵌入程序集的 PNG 图片，首次使用时加载
    /// </summary>
    internal static class Resources
    {
        private static readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        private static Bitmap load(string name)
        {
            // The lock makes lookup and insertion one step, so two threads asking for the same
            // image do not both decode it.
            lock (images)
            {
                Bitmap image;
                if (!images.TryGetValue(name, out image))
                {
                    using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("Images." + name + ".png"))
                    using (Bitmap decoded = new Bitmap(stream))
                    {
                        // Copies the decoded bitmap so the returned image no longer depends on the
                        // stream, which is closed when the using blocks end.
                        image = new Bitmap(decoded);
                    }
                    images[name] = image;
                }
                return image;
            }
        }

        /// <summary>
        /// Callers share the cached instance, so disposing it would affect every later use of the
        /// property.
        /// </summary>
        internal static Bitmap bg_dev_channel { get { return load("bg_dev_channel"); } }
        internal static Bitmap bg_dev_list { get { return load("bg_dev_list"); } }
        internal static Bitmap bg_dev_tested { get { return load("bg_dev_tested"); } }
        internal static Bitmap bg_status_base { get { return load("bg_status_base"); } }
        internal static Bitmap dot_gray { get { return load("dot_gray"); } }
        internal static Bitmap dot_green { get { return load("dot_green"); } }
        internal static Bitmap dot_orange { get { return load("dot_orange"); } }
        internal static Bitmap icon_exit { get { return load("icon_exit"); } }
        internal static Bitmap icon_page_next { get { return load("icon_page_next"); } }
        internal static Bitmap icon_page_pre { get { return load("icon_page_pre"); } }
        internal static Bitmap line { get { return load("line"); } }
    }
}
