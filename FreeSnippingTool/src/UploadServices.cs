using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Amazon.S3;
using Amazon.S3.Model;
using Dropbox.Api;
using Free_Snipping_Tool.Utils;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Upload;
using Store = Free_Snipping_Tool.Properties.Settings;

namespace Free_Snipping_Tool
{
    /// <summary>
    /// One implementation for each upload service. Each answers a one-entry dictionary: whether it
    /// succeeded, and the link or the reason it failed. Targets and tokens come from settings.
    /// </summary>
    static class UploadServices
    {
        /// <summary>
        /// The file's name, also where the program joined its path with "\" as on Windows.
        /// </summary>
        static string FileName(string filePath)
        {
            return filePath.Substring(filePath.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }

        static Dictionary<bool, string> Result(bool success, string text)
        {
            return new Dictionary<bool, string> { { success, text } };
        }

        /// <summary>
        /// Posts the file to an address that answers with the file's link.
        /// </summary>
        static async Task<Dictionary<bool, string>> PostAsync(string address, string filePath, string service)
        {
            if (string.IsNullOrWhiteSpace(address))
                return Result(false, "No upload address is set for " + service + ".");
            try
            {
                using (HttpClient client = new HttpClient())
                using (MultipartFormDataContent form = new MultipartFormDataContent())
                {
                    form.Add(new ByteArrayContent(File.ReadAllBytes(filePath)), "file", FileName(filePath));
                    HttpResponseMessage response = await client.PostAsync(address, form).ConfigureAwait(false);
                    string answer = (await response.Content.ReadAsStringAsync().ConfigureAwait(false)).Trim();
                    return Result(response.IsSuccessStatusCode, response.IsSuccessStatusCode ? answer : service + ": " + (int)response.StatusCode + " " + answer);
                }
            }
            catch (Exception ex)
            {
                return Result(false, service + ": " + ex.Message);
            }
        }

        public static async Task<Dictionary<bool, string>> FTS_UploadAsync(string filePath)
        {
            var response = await PostAsync(Store.Default.fstUploadAddress, filePath, "Free Snipping Tool").ConfigureAwait(false);
            FreeSnippingToolLinkUtil.Link.Uploaded(response);
            return response;
        }

        public static async Task<Dictionary<bool, string>> WR_UploadAsync(string filePath)
        {
            var response = await PostAsync(Store.Default.webRequestInformation, filePath, "web request").ConfigureAwait(false);
            WebRequestLinkUtil.Link.Uploaded(response);
            return response;
        }

        /// <summary>
        /// Uploads the file into the FTP folder at address and gives its final URL: the file name
        /// under ftpFinalUrl when that is set, else under the FTP address. Failures throw.
        /// </summary>
        public static bool FTP_Upload(string filePath, string address, string username, string password, out string finalUrl)
        {
            finalUrl = FtpUpload(filePath, address, username, password, Store.Default.ftpFinalUrl);
            return true;
        }

        internal static string FtpUpload(string filePath, string address, string username, string password, string finalUrl)
        {
            string name = FileName(filePath);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(address.TrimEnd('/') + "/" + name);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(username, password);
            byte[] bytes = File.ReadAllBytes(filePath);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            using (request.GetResponse()) { }
            string link = (string.IsNullOrWhiteSpace(finalUrl) ? address : finalUrl).TrimEnd('/') + "/" + name;
            FtpLinkUtil.Link.Uploaded(Result(true, link));
            return link;
        }

        public static async Task<Dictionary<bool, string>> DB_UploadAsync(string filePath)
        {
            string token = Store.Default.dropboxAuthorization;
            if (string.IsNullOrWhiteSpace(token))
                return Result(false, "Dropbox is not authorized.");
            try
            {
                using (DropboxClient client = new DropboxClient(token))
                using (FileStream stream = File.OpenRead(filePath))
                {
                    var file = await client.Files.UploadAsync("/" + FileName(filePath), stream).ConfigureAwait(false);
                    var shared = await client.Sharing.CreateSharedLinkWithSettingsAsync(file.PathDisplay).ConfigureAwait(false);
                    var response = Result(true, shared.Url);
                    DropboxLinkUtil.Link.Uploaded(response);
                    return response;
                }
            }
            catch (Exception ex)
            {
                return Result(false, "Dropbox: " + ex.Message);
            }
        }

        public static async Task<Dictionary<bool, string>> GD_UploadAsync(string filePath)
        {
            string token = Store.Default.googleDriveAuthorization;
            if (string.IsNullOrWhiteSpace(token))
                return Result(false, "Google Drive is not authorized.");
            try
            {
                using (DriveService service = new DriveService(new BaseClientService.Initializer { ApplicationName = "Free Snipping Tool", HttpClientInitializer = GoogleCredential.FromAccessToken(token) }))
                using (FileStream stream = File.OpenRead(filePath))
                {
                    var body = new Google.Apis.Drive.v3.Data.File { Name = FileName(filePath) };
                    var request = service.Files.Create(body, stream, "image/" + Path.GetExtension(filePath).TrimStart('.'));
                    request.Fields = "id, webViewLink";
                    IUploadProgress progress = await request.UploadAsync().ConfigureAwait(false);
                    if (progress.Status != UploadStatus.Completed)
                        return Result(false, "Google Drive: " + progress.Exception?.Message);
                    var response = Result(true, request.ResponseBody.WebViewLink);
                    GoogleDriveLinkUtil.Link.Uploaded(response);
                    return response;
                }
            }
            catch (Exception ex)
            {
                return Result(false, "Google Drive: " + ex.Message);
            }
        }

        /// <summary>
        /// s3Information holds "endpoint;bucket;access key;secret key".
        /// </summary>
        public static async Task<Dictionary<bool, string>> S3_UploadAsync(string filePath)
        {
            string[] parts = Store.Default.s3Information.Split(';');
            if (parts.Length < 4)
                return Result(false, "S3 is not set up (endpoint;bucket;access key;secret key).");
            try
            {
                AmazonS3Config config = new AmazonS3Config { ServiceURL = parts[0], ForcePathStyle = true };
                using (AmazonS3Client client = new AmazonS3Client(parts[2], parts[3], config))
                {
                    string key = FileName(filePath);
                    await client.PutObjectAsync(new PutObjectRequest { BucketName = parts[1], Key = key, FilePath = filePath }).ConfigureAwait(false);
                    return Result(true, parts[0].TrimEnd('/') + "/" + parts[1] + "/" + key);
                }
            }
            catch (Exception ex)
            {
                return Result(false, "S3: " + ex.Message);
            }
        }
    }
}
