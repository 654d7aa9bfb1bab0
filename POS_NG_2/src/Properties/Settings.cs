/*
 * Exposes three read-only string settings through one shared instance: two web service addresses
 * and the stamping tool path. Each getter looks its value up in the base class by a string key and
 * casts it to string. Application scope gives the properties no setters, so nothing here can
 * change or save them while the program runs.
 */
namespace POS_NG_2.Properties {
    
    
    /// <summary>
    /// URLs of the two web references and the stamping tool (RutaTimbrado, beside the program unless
    /// the path is absolute). Application scope: the values come from POS_NG_2.exe.config
    /// (app.config); the defaults below apply when the file has no value.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads are serialized. The
        /// wrapper is built once, when the class is first used, and Default returns that same
        /// object on every call.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/Service.asmx")]
        public string POS_NG_2_WS_Rendalia_Service {
            // The indexer key must match the property name exactly, or the lookup misses this
            // setting.
            get {
                return ((string)(this["POS_NG_2_WS_Rendalia_Service"]));
            }
        }
        
        /// <summary>
        /// The PosService constructor copies this value into its Url, so a changed config entry
        /// points every new proxy at the new server.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/PosService.asmx")]
        public string POS_NG_2_WS_Pos_Mgr_PosService {
            get {
                return ((string)(this["POS_NG_2_WS_Pos_Mgr_PosService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Timbrado.exe")]
        public string RutaTimbrado {
            // This is the same name-keyed lookup as the other getters, so renaming the property
            // also means changing the key.
            get {
                return ((string)(this["RutaTimbrado"]));
            }
        }
    }
}
