/*
 * Holds client credentials, a connected flag and access and refresh token fields for Apicbase; the
 * nested FluentValidation validator checks only ClientId and ClientSecret and leaves the token
 * fields unchecked.
 */
using FluentValidation;
using System;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class ApicbaseSettings
    {
        public string? ClientId { get; set; }

        public string? ClientSecret { get; set; }

        public bool IsConnected { get; set; }

        public string? AccessToken { get; set; }

        public string? RefreshToken { get; set; }

        public string? TokenType { get; set; }

        public DateTime ExpiresIn { get; set; }

        public class Validator : AbstractValidator<ApicbaseSettings>
        {
            public Validator()
            {
                // NotEmpty fails null, empty and whitespace-only strings, so a secret of only
                // spaces is rejected.
                RuleFor(x => x.ClientId).NotEmpty().NotNull();

                RuleFor(x => x.ClientSecret).NotEmpty().NotNull();
            }
        }
    }
}
