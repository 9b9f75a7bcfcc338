using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QRCoder;

namespace Free_Snipping_Tool
{
    static class QRExtensions
    {
        /// <summary>
        /// The QR code of the text, each module pixelsPerModule pixels wide.
        /// </summary>
        public static Bitmap genQR(this string text, int pixelsPerModule)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.Q))
            using (QRCode code = new QRCode(data))
            {
                return code.GetGraphic(pixelsPerModule);
            }
        }

        /// <summary>
        /// Writes the image as name.png in the output folder.
        /// </summary>
        public static void SaveQR(this Image image, string name)
        {
            image.Save(Path.Combine(Properties.Settings.Default.OutputFolder, name + ".png"), ImageFormat.Png);
        }
    }
}
