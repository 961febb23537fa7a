/*
 * Stores one organisation-level list of branding communication template models through
 * SettingsBase, read and written as a whole list.
 */
using DalleRio.Web.Domain.Models.Settings;
using System.Collections.Generic;


namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IBrandingCommunicationTemplateSettings))]
    public class BrandingCommunicationTemplateSettings : SettingsBase, IBrandingCommunicationTemplateSettings
    {
        public BrandingCommunicationTemplateSettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public override string Prefix => "brand_cmn_temp";

        public List<BrandingCommunicationTemplateSettingsModel> Data
        {
            // The default list is created fresh on every read, so no single default instance is
            // reused between reads.
            get => GetOrganisationSetting(new List<BrandingCommunicationTemplateSettingsModel>());
            set => SetOrganisationSetting(value);
        }
              
    }

}
