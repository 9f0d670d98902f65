using System.Drawing;
using System.Resources;

namespace EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties {
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources {
        private static readonly ResourceManager resourceManager = new ResourceManager(
            "EvreVo.WindowsLiveWriter.Plugins.XfnLink.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap HeaderCorner {
            get { return (Bitmap)resourceManager.GetObject("HeaderCorner"); }
        }

        internal static Bitmap InsertLink {
            get { return (Bitmap)resourceManager.GetObject("InsertLink"); }
        }

        internal static Bitmap xfn {
            get { return (Bitmap)resourceManager.GetObject("xfn"); }
        }

        internal static Bitmap xfnbtn {
            get { return (Bitmap)resourceManager.GetObject("xfnbtn"); }
        }
    }
}
