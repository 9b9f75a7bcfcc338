using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Free_Snipping_Tool.Utils
{
    // The names frmMain uploads through; each calls the one implementation in UploadServices.
    class fst
    {
        public Task<Dictionary<bool, string>> Upload(string filePath) { return UploadServices.FTS_UploadAsync(filePath); }
    }

    class dropbox
    {
        public Task<Dictionary<bool, string>> Upload(string filePath) { return UploadServices.DB_UploadAsync(filePath); }
    }

    class googledrive
    {
        public Task<Dictionary<bool, string>> Upload(string filePath) { return UploadServices.GD_UploadAsync(filePath); }
    }

    class UploadFTP
    {
        private readonly string address, username, password;

        public UploadFTP(string address, string username, string password)
        {
            this.address = address;
            this.username = username;
            this.password = password;
        }

        /// <summary>
        /// Uploads the file and gives its link under finalUrl (else under the FTP address).
        /// Failures throw.
        /// </summary>
        public string Upload(string filePath, string finalUrl = "")
        {
            return UploadServices.FtpUpload(filePath, address, username, password, finalUrl);
        }
    }
}

namespace Free_Snipping_Tool.Upload.Dropbox
{
    class UploadDropBox
    {
        /// <summary>
        /// Uploads the file to Dropbox and gives its shared link; a failure throws.
        /// </summary>
        public Uri Upload(string filePath)
        {
            // Run off the caller's (UI) thread, so waiting here cannot block the upload's own steps.
            var response = Task.Run(() => UploadServices.DB_UploadAsync(filePath)).Result;
            foreach (var entry in response)
            {
                if (!entry.Key) throw new InvalidOperationException(entry.Value);
                return new Uri(entry.Value);
            }
            return null;
        }
    }
}

namespace Free_Snipping_Tool.Upload.Google_Drive
{
    static class ImageData
    {
        /// <summary>
        /// The JPEG quality of snips saved for Google Drive.
        /// </summary>
        public static long quality { get { return Properties.Settings.Default.imageQuality; } }
    }

    class UploadPhoto
    {
        public Dictionary<bool, string> UploadImage(string filePath)
        {
            return Task.Run(() => UploadServices.GD_UploadAsync(filePath)).Result;
        }
    }
}
