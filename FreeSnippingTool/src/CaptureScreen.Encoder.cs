using System.Drawing.Imaging;
using System.Linq;

namespace Free_Snipping_Tool
{
    public partial class CaptureScreen
    {
        /// <summary>
        /// The JPEG encoder of the installed image codecs.
        /// </summary>
        ImageCodecInfo ConstructJPEG()
        {
            return ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
        }

        /// <summary>
        /// Encoder parameters holding the given JPEG quality (0 to 100).
        /// </summary>
        EncoderParameters GetEncoderParameters(long quality)
        {
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
            return parameters;
        }
    }
}
