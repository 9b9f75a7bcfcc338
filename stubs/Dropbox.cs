// STAND-IN for the Dropbox .NET SDK (Dropbox.Api), which no registry here serves. Only the members
// UploadServices calls: the "account" is a local folder (DROPBOX_STANDIN_DIR, else
// <temp>/dropbox-standin/<token>), uploads are stored there, and a shared link is a file:// URL
// to the stored copy.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Dropbox.Api
{
    public class DropboxClient : IDisposable
    {
        public DropboxClient(string oauth2AccessToken)
        {
            if (string.IsNullOrWhiteSpace(oauth2AccessToken)) throw new ArgumentException("An access token is needed.");
            string root = Environment.GetEnvironmentVariable("DROPBOX_STANDIN_DIR");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "dropbox-standin", oauth2AccessToken);
            Directory.CreateDirectory(root);
            Files = new Files.FilesUserRoutes(root);
            Sharing = new Sharing.SharingUserRoutes(root);
        }

        public Files.FilesUserRoutes Files { get; private set; }
        public Sharing.SharingUserRoutes Sharing { get; private set; }

        public void Dispose() { }

        internal static string Local(string root, string path)
        {
            return Path.Combine(root, path.TrimStart('/'));
        }
    }
}

namespace Dropbox.Api.Files
{
    public class FileMetadata
    {
        public string PathDisplay { get; internal set; }
    }

    public class FilesUserRoutes
    {
        private readonly string root;

        internal FilesUserRoutes(string root) { this.root = root; }

        public async Task<FileMetadata> UploadAsync(string path, Stream body)
        {
            using (FileStream file = File.Create(DropboxClient.Local(root, path)))
            {
                await body.CopyToAsync(file);
            }
            return new FileMetadata { PathDisplay = path };
        }
    }
}

namespace Dropbox.Api.Sharing
{
    public class SharedLinkMetadata
    {
        public string Url { get; internal set; }
    }

    public class SharingUserRoutes
    {
        private readonly string root;

        internal SharingUserRoutes(string root) { this.root = root; }

        public Task<SharedLinkMetadata> CreateSharedLinkWithSettingsAsync(string path)
        {
            string local = DropboxClient.Local(root, path);
            if (!File.Exists(local)) throw new FileNotFoundException("No such file in the account.", path);
            return Task.FromResult(new SharedLinkMetadata { Url = new Uri(local).AbsoluteUri });
        }
    }
}
