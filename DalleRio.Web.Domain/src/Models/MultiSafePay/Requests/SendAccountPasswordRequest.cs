/*
 * Holds an email address, a store name and a password for an account-password message. No JSON
 * names are set on these properties.
 */
using System.Text.Json.Serialization;


// https://docs.multisafepay.com/reference

namespace DalleRio.Web.Domain.Models.MultiSafePay.Requests
{
    public class SendAccountPasswordRequest
    {
        public string EmailAdress { get; set;}
        public string StoreName { get; set;}
        public string Password { get; set; }
    }
}
