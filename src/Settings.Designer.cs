namespace ZenvaLia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner." +
        "SettingsSingleFileGenerator", "16.7.0.0")]
    internal sealed partial class Settings :
        System.Configuration.ApplicationSettingsBase
    {
    }
}
