using Store = Free_Snipping_Tool.Properties.Settings;

namespace Free_Snipping_Tool.Settings
{
    // Views over the one settings store, Properties.Settings, under the names CaptureScreen reads.
    internal sealed class UploadSettings
    {
        public static readonly UploadSettings Default = new UploadSettings();
        public bool Drop { get { return Store.Default.dropboxUpload; } }
        public bool Google { get { return Store.Default.googledrivelUpload; } }
        public bool SaveDrop { get { return Store.Default.SaveDrop; } }
        public bool SaveGoogle { get { return Store.Default.SaveGoogle; } }
    }

    internal sealed class ApplicationSettings
    {
        public static readonly ApplicationSettings Default = new ApplicationSettings();
        public string Directory { get { return Store.Default.OutputFolder; } }
    }

    internal sealed class SoundsSettings
    {
        public static readonly SoundsSettings Default = new SoundsSettings();
        public bool PlaySound { get { return Store.Default.PlaySound; } }
        public string SoundPath { get { return Store.Default.SoundPath; } }
    }
}
