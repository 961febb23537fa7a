/*
 * Defines the cash statement section of a cash point closing request and maps tax percentages to
 * VAT definition export ids. The statement pairs a list of business cases with one payment
 * summary. Amounts per VAT id carry the gross, net and tax values, together with the id that
 * GetByTaxPercentage returns.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests
{
    public class CashPointClosingCashStatement
    {
        #region public properties

        [JsonPropertyName("business_cases")]
        public List<CashPointClosingBusinessCase> BusinessCases { get; set; }

        [JsonPropertyName("payment")]
        public CashPointClosingPayment Payment { get; set; }

        #endregion
    }

    public class CashPointClosingAmountPerVatId
    {
        [JsonPropertyName("incl_vat")]
        public decimal InclVat { get; set; }

        [JsonPropertyName("excl_vat")]
        public decimal ExclVat { get; set; }

        [JsonPropertyName("vat")]
        public decimal Vat { get; set; }

        /// <summary>
        /// Holds an id chosen by CashPointClosingVatDefinitionExportId.GetByTaxPercentage.
        /// </summary>
        [JsonPropertyName("vat_definition_export_id")]
        public int VatDefinitionExportId { get; set; }
    }

    public class CashPointClosingVatDefinitionExportId
    {
        #region Public Methods

        /// <summary>
        /// Matches exact decimal values: 19 gives 1, 7 gives 2 and 0 gives 5. A value of 19.00 also
        /// gives 1, because decimal equality ignores trailing zeros. Any other rate, such as 16 or
        /// 19.5, throws NotSupportedException instead of falling back to a default id.
        /// </summary>
        public static int GetByTaxPercentage(decimal taxPercentage)
        {
            return taxPercentage switch
            {
                var x when x == normalVatPercentage => normalVatId,
                var x when x == reducedVatPercentage => reducedVatId,
                var x when x == nonTaxable => nonTaxableVatId,
                _ => throw new NotSupportedException($"Tax percentage not supported: {taxPercentage}"),
            };
        }

        #endregion Public Methods

        #region Private Fields

        private const int normalVatId = 1;
        private const int reducedVatId = 2;
        private const int nonTaxableVatId = 5;
        private static readonly decimal normalVatPercentage = 19;
        private static readonly decimal reducedVatPercentage = 7;
        private static readonly decimal nonTaxable = 0;

        #endregion Private Fields
    }
}
