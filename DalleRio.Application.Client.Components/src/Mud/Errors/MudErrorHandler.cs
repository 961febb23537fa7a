/*
 * Shows success and error messages in the Snackbar and logs errors. MudErrorHandler renders its
 * child content inside a CascadingValue of itself, typed as IErrorHandler, so descendant
 * components can take the handler as a cascading parameter and report failures through it.
 */
using System.Linq;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Logging;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Errors
{
    #pragma warning disable CA1003
    #pragma warning disable CA1009
    #pragma warning disable S3218
    #pragma warning disable S4457
    #pragma warning disable BL0006
    #pragma warning disable S927
    [LogCategory("ErrorHandler")]
    public class MudErrorHandlerBase : MudComponentBase, IErrorHandler
    {
        [Parameter] public RenderFragment ChildContent { get; set; }

        [Inject] protected ILogger<MudErrorHandlerBase> Logger { get; set; }

        public void Success(string message = "Successful")
        {
           Snackbar.Add(message, Severity.Success);
        }

        public void Error(string message = "Oops, something went wrong. Please, try again.")
        {
            Snackbar.Add(message, Severity.Error);
        }

        public void ProcessError(System.Exception ex,
            string message = "Oops, something went wrong. Please, try again.")
        {
            if (ex.IsNull())
                return;

            switch (ex)
            {
                // For a ValidationException, the given message is replaced by all failure texts:
                // each value's messages are joined with ", " and a ", " is appended. For example,
                // Name [Required, Too short] and Age [Invalid] give "Required, Too short, Invalid,
                // ".
                case ValidationException customException:
                    {
                        message = customException.Failures.Values.Aggregate(string.Empty,
                            (current, failuresValue) => current + string.Join(", ", failuresValue) + ", ");

                        // Drops the trailing ", " left by the aggregation. This relies on at least
                        // one failure being present, so that there are two characters to remove.
                        message = message[..^2];
                    }
                    break;
            }

            Logger.Error(ex, message);
            Snackbar.Add(message, Severity.Error);
        }

        /// <summary>
        /// Overload for plain error text. Null, empty or whitespace-only input is ignored; any
        /// other text is logged as an "error" context property and shown in the Snackbar.
        /// </summary>
        public void ProcessError(string error)
        {
            if (error.IsNotNullOrWhiteSpace())
            {
                Logger.ForContext("error", error).Error("Error logged");
                Snackbar.Add(error, Severity.Error);
            }
        }
    }

    public class MudErrorHandler : MudErrorHandlerBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<IErrorHandler>>(0);
            __builder.AddAttribute(1, "Value", (IErrorHandler)this);
            __builder.AddAttribute(
                2,
                "ChildContent",
                (RenderFragment)((__builder2) => { __builder2.AddContent(3, this.ChildContent); })
            );
            __builder.CloseComponent();
        }
    }
}
