using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Utils
{
    class Temp
    {
        /// <summary>
        /// Makes a new folder under the system temp folder and gives its path.
        /// </summary>
        public string CreateFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }

    class OptemizeImage
    {
        /// <summary>
        /// Re-encodes the image file in its own format at the imageQuality setting.
        /// </summary>
        public Task Optemize(string filePath)
        {
            return Task.Run(() =>
            {
                using (Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(filePath))))
                {
                    ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == bitmap.RawFormat.Guid);
                    if (codec == null) return;
                    using (EncoderParameters parameters = new EncoderParameters(1))
                    {
                        parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)Free_Snipping_Tool.Properties.Settings.Default.imageQuality);
                        bitmap.Save(filePath, codec, parameters);
                    }
                }
            });
        }
    }
}
