using System.Drawing;
using System.Resources;

namespace VelleRia.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("VelleRia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap help { get { return (Bitmap)ResourceManager.GetObject("help"); } }
        internal static Bitmap title { get { return (Bitmap)ResourceManager.GetObject("title"); } }
        internal static Bitmap title1 { get { return (Bitmap)ResourceManager.GetObject("title1"); } }
        internal static Bitmap title_click1 { get { return (Bitmap)ResourceManager.GetObject("title_click1"); } }
        internal static Bitmap settitle { get { return (Bitmap)ResourceManager.GetObject("settitle"); } }
        internal static Bitmap Close1 { get { return (Bitmap)ResourceManager.GetObject("Close1"); } }
        internal static Bitmap Close2 { get { return (Bitmap)ResourceManager.GetObject("Close2"); } }
        internal static Bitmap Maximized1 { get { return (Bitmap)ResourceManager.GetObject("Maximized1"); } }
        internal static Bitmap Maximized2 { get { return (Bitmap)ResourceManager.GetObject("Maximized2"); } }
        internal static Bitmap Minimize1 { get { return (Bitmap)ResourceManager.GetObject("Minimize1"); } }
        internal static Bitmap Minimize2 { get { return (Bitmap)ResourceManager.GetObject("Minimize2"); } }
        internal static Bitmap setting1 { get { return (Bitmap)ResourceManager.GetObject("setting1"); } }
        internal static Bitmap setting2 { get { return (Bitmap)ResourceManager.GetObject("setting2"); } }
        internal static Bitmap save1 { get { return (Bitmap)ResourceManager.GetObject("save1"); } }
        internal static Bitmap save2 { get { return (Bitmap)ResourceManager.GetObject("save2"); } }
        internal static Bitmap open1 { get { return (Bitmap)ResourceManager.GetObject("open1"); } }
        internal static Bitmap open2 { get { return (Bitmap)ResourceManager.GetObject("open2"); } }
        internal static Bitmap pointtool1 { get { return (Bitmap)ResourceManager.GetObject("pointtool1"); } }
        internal static Bitmap pointtool2 { get { return (Bitmap)ResourceManager.GetObject("pointtool2"); } }
        internal static Bitmap linetool1 { get { return (Bitmap)ResourceManager.GetObject("linetool1"); } }
        internal static Bitmap linetool2 { get { return (Bitmap)ResourceManager.GetObject("linetool2"); } }
        internal static Bitmap rectangletool1 { get { return (Bitmap)ResourceManager.GetObject("rectangletool1"); } }
        internal static Bitmap rectangletool2 { get { return (Bitmap)ResourceManager.GetObject("rectangletool2"); } }
        internal static Bitmap brokenlinetool1 { get { return (Bitmap)ResourceManager.GetObject("brokenlinetool1"); } }
        internal static Bitmap brokenlinetool2 { get { return (Bitmap)ResourceManager.GetObject("brokenlinetool2"); } }
        internal static Bitmap soundtool1 { get { return (Bitmap)ResourceManager.GetObject("soundtool1"); } }
        internal static Bitmap soundtool2 { get { return (Bitmap)ResourceManager.GetObject("soundtool2"); } }
        internal static Bitmap colortool1 { get { return (Bitmap)ResourceManager.GetObject("colortool1"); } }
        internal static Bitmap colortool2 { get { return (Bitmap)ResourceManager.GetObject("colortool2"); } }
        internal static Bitmap cleartool1 { get { return (Bitmap)ResourceManager.GetObject("cleartool1"); } }
        internal static Bitmap cleartool2 { get { return (Bitmap)ResourceManager.GetObject("cleartool2"); } }
        internal static Bitmap select1 { get { return (Bitmap)ResourceManager.GetObject("select1"); } }
        internal static Bitmap select2 { get { return (Bitmap)ResourceManager.GetObject("select2"); } }
        internal static Bitmap savetool1 { get { return (Bitmap)ResourceManager.GetObject("savetool1"); } }
        internal static Bitmap savetool2 { get { return (Bitmap)ResourceManager.GetObject("savetool2"); } }
        internal static Bitmap large { get { return (Bitmap)ResourceManager.GetObject("large"); } }
        internal static Bitmap large1 { get { return (Bitmap)ResourceManager.GetObject("large1"); } }
        internal static Bitmap small { get { return (Bitmap)ResourceManager.GetObject("small"); } }
        internal static Bitmap small1 { get { return (Bitmap)ResourceManager.GetObject("small1"); } }
        internal static Bitmap left { get { return (Bitmap)ResourceManager.GetObject("left"); } }
        internal static Bitmap left1 { get { return (Bitmap)ResourceManager.GetObject("left1"); } }
        internal static Bitmap right { get { return (Bitmap)ResourceManager.GetObject("right"); } }
        internal static Bitmap right1 { get { return (Bitmap)ResourceManager.GetObject("right1"); } }
        internal static Bitmap _1and1 { get { return (Bitmap)ResourceManager.GetObject("_1and1"); } }
        internal static Bitmap _1and11 { get { return (Bitmap)ResourceManager.GetObject("_1and11"); } }
        internal static Bitmap ok1 { get { return (Bitmap)ResourceManager.GetObject("ok1"); } }
        internal static Bitmap ok2 { get { return (Bitmap)ResourceManager.GetObject("ok2"); } }
        internal static Bitmap Statisticsback { get { return (Bitmap)ResourceManager.GetObject("Statisticsback"); } }
        internal static Bitmap Statisticsrangeback { get { return (Bitmap)ResourceManager.GetObject("Statisticsrangeback"); } }
        internal static Bitmap datashowblack { get { return (Bitmap)ResourceManager.GetObject("datashowblack"); } }
        internal static Bitmap curveblackl { get { return (Bitmap)ResourceManager.GetObject("curveblackl"); } }
    }
}
