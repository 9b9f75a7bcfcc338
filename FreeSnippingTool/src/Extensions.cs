using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
    static class Extensions
    {
        /// <summary>
        /// The folder with environment variables expanded and a separator at its end; empty stays
        /// empty.
        /// </summary>
        public static string VarPath(this string folder)
        {
            if (string.IsNullOrEmpty(folder)) return "";
            folder = Environment.ExpandEnvironmentVariables(folder);
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The image file, small, as the form's background.
        /// </summary>
        public static void ShowThumbnail(this string filePath, Form form)
        {
            Image thumbnail = filePath.GetImage().GetThumbnailImage(64, 64, () => false, IntPtr.Zero);
            SetInvoke.Invoke(form, () =>
            {
                form.BackgroundImage = thumbnail;
                form.BackgroundImageLayout = ImageLayout.Zoom;
            });
        }

        /// <summary>
        /// The texts, one a line (an empty text leaves its line empty).
        /// </summary>
        public static string NewLine(this string first, params string[] others)
        {
            return string.Join(Environment.NewLine, new[] { first }.Concat(others));
        }

        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        public static bool NotEmpty(this string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// The file's folder with a separator at its end.
        /// </summary>
        public static string GetDir(this string filePath)
        {
            return Path.GetDirectoryName(filePath).VarPath();
        }

        /// <summary>
        /// The name with characters a file name can't hold replaced by "_" (and spaces too when
        /// asked).
        /// </summary>
        public static string FixFileNameString(this string name, bool replaceSpaces)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return replaceSpaces ? name.Replace(' ', '_') : name;
        }

        public static Task IsAsyncTask(this Action action)
        {
            return Task.Run(action);
        }

        /// <summary>
        /// Opens the folder, or the folder that holds the file.
        /// </summary>
        public static void OpenLocation(this string path)
        {
            System.Diagnostics.Process.Start(Directory.Exists(path) ? path : Path.GetDirectoryName(path));
        }

        /// <summary>
        /// The image in the file, read so that the file stays free.
        /// </summary>
        public static Image GetImage(this string filePath)
        {
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
        }
    }
}
