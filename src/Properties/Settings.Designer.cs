namespace Textus.Properties
{
    /// <summary>
    /// The user's settings: the editor's font and options bar, and the three checkboxes bound to
    /// them. Saved by the main window once it has closed.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 9.75pt")]
        public global::System.Drawing.Font EditorFont
        {
            get
            {
                return ((global::System.Drawing.Font)(this["EditorFont"]));
            }
            set
            {
                this["EditorFont"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ExpandEditorOptions
        {
            get
            {
                return ((bool)(this["ExpandEditorOptions"]));
            }
            set
            {
                this["ExpandEditorOptions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HighlightIgnoredWords
        {
            get
            {
                return ((bool)(this["HighlightIgnoredWords"]));
            }
            set
            {
                this["HighlightIgnoredWords"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HighlightPunctuation
        {
            get
            {
                return ((bool)(this["HighlightPunctuation"]));
            }
            set
            {
                this["HighlightPunctuation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HighlightSelectedWord
        {
            get
            {
                return ((bool)(this["HighlightSelectedWord"]));
            }
            set
            {
                this["HighlightSelectedWord"] = value;
            }
        }
    }
}
