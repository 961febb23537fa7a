// Stands in for the DalleRio.Payments domain package: the provider settings and terminals of CM
// and MultiSafePay, and Worldline's maintenance call.
namespace DalleRio.Payments.Domain.Models.CM
{
    public class CMProviderConfiguration
    {
        public string ApiKey { get; set; }
    }

    public class Terminal
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Serial { get; set; }
    }
}

namespace DalleRio.Payments.Domain.Models.MultiSafePay
{
    public class MultiSafePayProviderConfiguration
    {
        public string ApiKey { get; set; }
        public string TransactionDescription { get; set; }
    }
}

namespace DalleRio.Payments.Domain.Models.Worldline.Actions
{
    public class WorldlineCTMPRequest
    {
        public string TerminalId { get; set; }
    }

    public class WorldlineCTMPResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
