using Store = Free_Snipping_Tool.Properties.Settings;

namespace Free_Snipping_Tool
{
    // The names frmUpload2 reads, as a view over the one settings store, Properties.Settings.
    static class CurrentSettings
    {
        public static string filenameFormat { get { return Store.Default.SaveFormat; } }
        public static string saveAs { get { return Store.Default.SaveAs; } }
        public static string outputFolder { get { return Store.Default.OutputFolder; } }
        public static bool optemizeImages { get { return Store.Default.OptimizeImages; } }
        public static bool openFileLocation { get { return Store.Default.OpenFileLocation; } }
        public static bool uploadAuto { get { return Store.Default.AutoSave; } }
        public static bool showSaveFileOption { get { return Store.Default.ShowSaveFileOption; } }
        public static bool uploadManual { get { return Store.Default.ManuallyTriggerUpload; } }
        public static string ftpAddress { get { return Store.Default.ftpAddress; } }
        public static string ftpUsername { get { return Store.Default.ftpUsername; } }
        public static string ftpPassword { get { return Store.Default.ftpPassword; } }
        public static bool dropboxUpload { get { return Store.Default.dropboxUpload; } }
        public static bool googleDriveUpload { get { return Store.Default.googledrivelUpload; } }
        public static bool webRequestUpload { get { return Store.Default.webrequestUpload; } }
        public static string saveType { get { return Store.Default.saveType; } }
        public static int uploadQuality { get { return Store.Default.uploadQuality; } }
        public static int borderSize { get { return Store.Default.borderSize; } }
        public static bool autoCopyLink { get { return Store.Default.autoCopyLink; } }
        public static bool showCopyLinks { get { return Store.Default.showCopyLinks; } }
        public static bool ftpUpload { get { return Store.Default.ftpUpload; } }
        public static string dropboxAuthorization { get { return Store.Default.dropboxAuthorization; } }
        public static string googleDriveAuthorization { get { return Store.Default.googleDriveAuthorization; } }
        public static bool freeSnippingToolUpload { get { return Store.Default.freeSnippingToolUpload; } }
        public static string webRequestInformation { get { return Store.Default.webRequestInformation; } }
        public static bool s3Upload { get { return Store.Default.s3Upload; } }
        public static string s3Information { get { return Store.Default.s3Information; } }
        public static bool useBorders { get { return Store.Default.useBorders; } }
        public static int imageQuality { get { return Store.Default.imageQuality; } }
        public static bool showNotification { get { return Store.Default.showNotification; } }
    }
}
