/*
 * Holds Prinora credentials, branch and register numbers, a connected flag, and employee and
 * financial-sync choices whose three fields mirror the parameters of PrinoraOptionsBase; the
 * nested validator covers the credentials and both numbers.
 */
using DalleRio.Web.Domain.Enums.Prinora;
using FluentValidation;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class PrinoraSettings
    {
        public string? CustomerName { get; set; }

        public string? Username { get; set; }

        public string? Password { get; set; }

        public int BranchNumber { get; set; }

        public int RegisterID { get; set; }

        /// <summary>
        /// Defaults here match the initial field values in PrinoraOptionsBase, so a fresh model and
        /// fresh options agree.
        /// </summary>
        public EmployeeCreationTypes EmployeeCreationType { get; set; } = EmployeeCreationTypes.None;

        public EmployeeClockInAndOutTypes EmployeeClockInAndOutType { get; set; } = EmployeeClockInAndOutTypes.None;

        public bool SendFinancialInfoToPrinora { get; set; }

        public bool IsConnected { get; set; }

        public class Validator : AbstractValidator<PrinoraSettings>
        {
            public Validator()
            {
                // The string rules reject null, empty and whitespace-only values.
                RuleFor(x => x.Username).NotEmpty().NotNull();

                RuleFor(x => x.CustomerName).NotEmpty().NotNull();

                RuleFor(x => x.Password).NotEmpty().NotNull();

                // For an int, NotEmpty fails only on the default 0 and NotNull always passes, so a
                // BranchNumber of 0 is rejected while 12 or even -1 passes; RegisterID below
                // behaves the same.
                RuleFor(x => x.BranchNumber).NotEmpty().NotNull();

                RuleFor(x => x.RegisterID).NotEmpty().NotNull();
            }
        }
    }
}
