namespace Free_Snipping_Tool.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsLoaded event is raised after the setting values are loaded.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
        }
        
        private void SettingsLoadedEventHandler(object sender, System.Configuration.SettingsLoadedEventArgs e) {
            // An empty output folder means the user's Pictures folder.
            if (string.IsNullOrEmpty(this.OutputFolder)) {
                this.OutputFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
            }
        }
    }
}
