using System.Configuration;

namespace Norrivex.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono salva vuote le impostazioni rimaste al valore predefinito: prima del salvataggio si riassegnano tutte
            this.SettingsSaving += delegate
            {
                foreach (SettingsProperty p in Properties)
                {
                    this[p.Name] = this[p.Name];
                }
            };
        }
    }
}
