namespace ixnolix.Properties {
    // Mono writes a setting that still holds its default value as an empty value, and reads that back
    // in place of the default: each setting is assigned to itself before saving, so that it is written.
    internal sealed partial class Settings {
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (System.Configuration.SettingsProperty p in this.Properties) {
                this[p.Name] = this[p.Name];
            }
        }
    }
}
