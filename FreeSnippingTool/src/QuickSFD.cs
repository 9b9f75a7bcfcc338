using System;
using System.Windows.Forms;

namespace Free_Snipping_Tool
{
    /// <summary>
    /// The save dialog for a snip: it starts in the output folder and suggests the file name, or
    /// the current time in the filenameFormat setting's pattern when one is set.
    /// </summary>
    class QuickSFD : IDisposable
    {
        private readonly SaveFileDialog dialog = new SaveFileDialog();

        public QuickSFD(string saveAs, string fileName, string outputFolder, string filenameFormat, string extension)
        {
            dialog.InitialDirectory = outputFolder;
            dialog.FileName = string.IsNullOrEmpty(filenameFormat) ? fileName : DateTime.Now.ToString(filenameFormat) + extension;
            dialog.DefaultExt = extension;
            dialog.Filter = extension.TrimStart('.').ToUpper() + "|*" + extension;
        }

        public string FileName
        {
            get { return dialog.FileName; }
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
