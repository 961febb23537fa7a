/*
 * Reports whether an API key check succeeded, with a message about the result.
 */
namespace DalleRio.Web.Domain.Models.MailChimp.Responses
{
    public class MailChimpCheckApiKeyResponse
    {
        #region Public Properties

        public bool Success { get; set; }

        public string Message { get; set; }

        #endregion Public Properties
    }
}
