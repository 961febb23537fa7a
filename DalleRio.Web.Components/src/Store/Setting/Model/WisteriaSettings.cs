/*
 * Wisteria integration settings: an enable flag, client credentials and a WisteriaGroupingMode
 * choice.
 */
using DalleRio.Web.Domain.Models.Wisteria;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class WisteriaSettings
    {
        public bool IntegrationEnabled { get; set; }

        public string? ClientId { get; set; }

        public string? ClientSecret { get; set; }

        public WisteriaGroupingMode GroupingMode { get; set; }
    }
}
