namespace Free_Snipping_Tool.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsLoaded event is raised after the setting values are loaded.
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Each value is set again before it is written: Mono's settings store writes a value
            // that was only read (a default, such as the pen colour) as empty.
            foreach (System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
        
        private void SettingsLoadedEventHandler(object sender, System.Configuration.SettingsLoadedEventArgs e) {
            // An empty output folder means the user's Pictures folder.
            if (string.IsNullOrEmpty(this.OutputFolder)) {
                this.OutputFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
            }
        }
    }
}
