namespace Velrevex.Muhasebe.Properties
{
    using System.Configuration;

    // The assembly's settings: the address of the asyav2asya web service, which Fatura2XBis
    // replaces with the address of its own settings before each call.
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost/renvivel2web/asyav2toasya.srf")]
        public string Velrevex_Muhasebe_WebReference_asyav2asya => (string)this[nameof(Velrevex_Muhasebe_WebReference_asyav2asya)];
    }
}
