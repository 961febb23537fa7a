/*
 * Builds public CDN URLs for shared assets under general/ and for organisation or store images
 * under organisations/. The constructor runs the base URL once through
 * AddEndWithCharIfDoesNotExist with "/", and every builder then appends a path that starts without
 * a slash. Most builders join the extension through AddStartWithCharIfDoesNotExist with ".".
 */
using DalleRio.Application.Client.BunnyCDN.Enum;
using DalleRio.Application.Client.Components;

namespace DalleRio.Application.Client.BunnyCDN
{
    public class BunnyCDNPublicPaths
    {
        /// <summary>
        /// Set only in the constructor, after its end is normalized, so the builders can append
        /// relative paths directly.
        /// </summary>
        private readonly string _cdnBasePublicUrl;

        public BunnyCDNPublicPaths(string cdnBasePublicUrl)
        {
            _cdnBasePublicUrl = cdnBasePublicUrl.AddEndWithCharIfDoesNotExist("/");
        }

        public string DalleRioTemplateModeLogo(bool useDarkMode = false)
        {
            return $"{_cdnBasePublicUrl}general/dallerio-logos/{It.Is(useDarkMode).Then("dallerio-white-logo.svg").Else("dallerio-dark-logo.svg")}";
        }

        public string MenuAllergenIcons(string allergenName, string fileExtension = "png")
        {
            // Only the allergen name is upper-cased, using the current culture's rules, so any
            // casing from the caller maps to one file name; the extension is left as passed.
            return $"{_cdnBasePublicUrl}general/icons/menuallergenicons/{allergenName.ToUpper()}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }
        public string MenuLabelIcons(string labelName, string fileExtension = "png")
        {
            // Label names, unlike allergen names, keep their casing.
            return $"{_cdnBasePublicUrl}general/icons/menulabelicons/{labelName}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string PaymentTypeIconsByNumeric(int paymentNumberic, string fileExtension = "png", bool useDarkMode = false)
        {
            return $"{_cdnBasePublicUrl}general/icons/paymenticons/paymentTypesByNumeric/{It.Is(useDarkMode).Then($"{paymentNumberic}-dark").Else(paymentNumberic.ToString())}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string PaymentIcons(string fileName, string fileExtension = "png", bool useDarkMode = false)
        {
            return $"{_cdnBasePublicUrl}general/icons/paymenticons/{It.Is(useDarkMode).Then($"{fileName}-dark").Else(fileName)}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string ProviderIcons(string providerName, string fileExtension = "png")
        {
            return $"{_cdnBasePublicUrl}general/icons/providericons/{providerName}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string StatusIconsByNumeric(int statusNumeric, string fileExtension = "png", bool useDarkMode = false)
        {
            return $"{_cdnBasePublicUrl}general/icons/statusicons/{It.Is(useDarkMode).Then($"{statusNumeric}-dark").Else(statusNumeric.ToString())}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string OpenLayerIcons(string fileName, string fileExtension = "png")
        {
            // These builders prefix the file name with "/" only if missing, after a folder without
            // a trailing "/", e.g. openLayer/pin.png.
            return $"{_cdnBasePublicUrl}general/icons/openLayer{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string SpecialIcons(string fileName, string fileExtension = "png")
        {
            return $"{_cdnBasePublicUrl}general/icons/specialicons{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string Icons(string fileName, string fileExtension = "png")
        {
            // Places files directly in general/icons, the folder to which the other icon builders
            // add their subfolders.
            return $"{_cdnBasePublicUrl}general/icons{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string Images(string fileName, string fileExtension = "png")
        {
            return $"{_cdnBasePublicUrl}general/images{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        /// <summary>
        /// Unlike the other builders, this one joins segments with a literal "/" and "." without
        /// normalizing them. Callers must therefore pass subFolder and fileName without surrounding
        /// slashes and the extension without its dot; organisationId is taken as a string here.
        /// </summary>
        public string MenuImages(string organisationId, string fileName, string subFolder, string fileExtension = "png")
        {
            return $"{_cdnBasePublicUrl}organisations/{organisationId}/{subFolder}/{fileName}.{fileExtension}";
        }

        public string PluginIcons(string fileName, string fileExtension = "png")
        {
            return $"{_cdnBasePublicUrl}general/icons/pluginicons{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }
        /// <summary>
        /// Segments follow organisations/{organisationId}/stores/{storeId}/images, then folderName
        /// and fileName, each passed through AddStartWithCharIfDoesNotExist with "/", then the
        /// extension with ".".
        /// </summary>
        public string StorePath(Guid organisationId, Guid storeId, string folderName, string fileName, string fileExtension = "png")
        {
            return $"{_cdnBasePublicUrl}organisations/{organisationId}/stores/{storeId}/images{folderName.AddStartWithCharIfDoesNotExist("/")}{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";

        }

        /// <summary>
        /// Flag and medal icons default to svg, while most other icon builders default to png.
        /// </summary>
        public string FlagIcons(string fileName, string fileExtension = "svg")
        {
            return $"{_cdnBasePublicUrl}general/icons/Flag{fileName.AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string MedalIcons(MedalEnumTypes medalEnumType, string fileExtension = "svg")
        {
            return $"{_cdnBasePublicUrl}general/icons/medals{GetMedalFileName(medalEnumType).AddStartWithCharIfDoesNotExist("/")}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        /// <summary>
        /// Values other than GoldMedal and SilverMedal, including numbers not named in the enum,
        /// map to bronze-medal, so every input yields a URL.
        /// </summary>
        private string GetMedalFileName(MedalEnumTypes medalEnumType)
            => medalEnumType switch
            {
                MedalEnumTypes.GoldMedal => "gold-medal",
                MedalEnumTypes.SilverMedal => "silver-medal",
                MedalEnumTypes.BronzeMedal => "bronze-medal",
                _ => "bronze-medal",
            };

        /// <summary>
        /// Takes no parameters; the driver logo path and its svg extension are fixed.
        /// </summary>
        public string DalleRioDriverLogo()
        {
            return $"{_cdnBasePublicUrl}general/dallerio-logos/dallerio-driver-logo.svg";
        }

        /// <summary>
        /// The default extension is razor rather than an image type.
        /// </summary>
        public string EmailTemplate(string templateName, string fileExtension = "razor")
        {
            return $"{_cdnBasePublicUrl}general/email-templates/{templateName}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }

        public string KPIMetricBadge(string kpiMetricBadgeName, string fileExtension = "svg")
        {
            return $"{_cdnBasePublicUrl}general/icons/kpimetricbadges/{kpiMetricBadgeName}{fileExtension.AddStartWithCharIfDoesNotExist(".")}";
        }
    }
}
