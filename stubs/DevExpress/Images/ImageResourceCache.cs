// Stand-in for DevExpress.Images.ImageResourceCache: the DevExpress image set is not here, so
// every image asked for is null (the callers treat the image set as optional).
using DevExpress.Utils.Svg;

namespace DevExpress.Images
{
    public partial class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public SvgImage GetSvgImage(string name) => null;
    }
}
