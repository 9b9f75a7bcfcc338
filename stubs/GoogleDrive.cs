// STAND-IN for the Google Drive API package (Google.Apis.Drive.v3), which no registry here serves.
// Only the members UploadServices calls: the "account" is a local folder (GOOGLE_DRIVE_STANDIN_DIR,
// else <temp>/google-drive-standin), an upload stores the file there under a new id, and its
// webViewLink is a file:// URL to the stored copy. The real Google.Apis package gives the types
// it shares with the real API.
using System;
using System.IO;
using System.Threading.Tasks;
using Google.Apis.Services;
using Google.Apis.Upload;

namespace Google.Apis.Drive.v3
{
    public class DriveService : IDisposable
    {
        public DriveService(BaseClientService.Initializer initializer)
        {
            string root = Environment.GetEnvironmentVariable("GOOGLE_DRIVE_STANDIN_DIR");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "google-drive-standin");
            Directory.CreateDirectory(root);
            Files = new FilesResource(root);
        }

        public FilesResource Files { get; private set; }

        public void Dispose() { }
    }

    public class FilesResource
    {
        private readonly string root;

        internal FilesResource(string root) { this.root = root; }

        public CreateMediaUpload Create(Data.File body, Stream stream, string contentType)
        {
            return new CreateMediaUpload(root, body, stream);
        }

        public class CreateMediaUpload
        {
            private readonly string root;
            private readonly Data.File body;
            private readonly Stream stream;

            internal CreateMediaUpload(string root, Data.File body, Stream stream)
            {
                this.root = root;
                this.body = body;
                this.stream = stream;
            }

            public string Fields { get; set; }
            public Data.File ResponseBody { get; private set; }

            public async Task<IUploadProgress> UploadAsync()
            {
                string id = Guid.NewGuid().ToString("N");
                string folder = Path.Combine(root, id);
                Directory.CreateDirectory(folder);
                string local = Path.Combine(folder, body.Name);
                try
                {
                    using (FileStream file = File.Create(local))
                    {
                        await stream.CopyToAsync(file);
                    }
                }
                catch (Exception ex)
                {
                    return new Progress { Status = UploadStatus.Failed, Exception = ex };
                }
                ResponseBody = new Data.File { Id = id, Name = body.Name, WebViewLink = new Uri(local).AbsoluteUri };
                return new Progress { Status = UploadStatus.Completed, BytesSent = new FileInfo(local).Length };
            }
        }

        class Progress : IUploadProgress
        {
            public UploadStatus Status { get; set; }
            public long BytesSent { get; set; }
            public Exception Exception { get; set; }
        }
    }
}

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string WebViewLink { get; set; }
    }
}
