using System.Configuration;

namespace AskAgain.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves a setting that was never assigned as an empty value, which reads back
            // as 0 or null. Assigning each one before the save writes its real value.
            this.SettingsSaving += delegate
            {
                foreach (SettingsProperty property in this.Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }
}
