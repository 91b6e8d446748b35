/*
 * Supplies the public constructor ViewForm uses to read user settings.
 */
namespace Business_Forms.Properties {
    
    
    internal sealed partial class Settings {
        
        public Settings() {
        }
    }
}
