/*
 * Carries the outcome of a call as a result type with optional errors, messages and an exception
 * type. It also builds display text from that outcome by appending the messages and errors after
 * HTML line breaks.
 */
using DalleRio.Web.Domain.Enums.Prinora;

namespace DalleRio.Web.Domain.Models.Prinora.Responses
{
    /// <summary>
    /// Result of an Prinora call with its result type, optional errors and messages, and an optional
    /// exception type.
    /// </summary>
    public class PrinoraResponse
    {
        #region Public Constructors

        /// <summary>
        /// Leaves every property at its default value: ResultType is the enum's zero value, and
        /// Errors, Messages and ExceptionType are null.
        /// </summary>
        public PrinoraResponse()
        { }

        public PrinoraResponse(PrinoraResponseResultTypes resultType, IEnumerable<string>? errors
                            , IEnumerable<string>? messages, PrinoraExceptionTypes? exceptionType)
        {
            ResultType = resultType;
            Errors = errors;
            Messages = messages;
            ExceptionType = exceptionType;
        }

        #endregion Public Constructors

        #region Public Properties

        public PrinoraResponseResultTypes ResultType { get; set; }

        public IEnumerable<string>? Errors { get; set; }

        public IEnumerable<string>? Messages { get; set; }

        public PrinoraExceptionTypes? ExceptionType { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Appends the messages first, then the errors, to the given text, putting a line break
        /// before each group and between items. An empty list adds nothing, because Count must be
        /// above zero. For example, "Saved" with both flags true, Messages ["a"] and Errors
        /// ["b","c"] returns "Saved&lt;br/&gt;a&lt;br/&gt;b&lt;br/&gt;c". With includeErrors false,
        /// the same input returns "Saved&lt;br/&gt;a".
        /// </summary>
        public string GetMessageText(string message, bool includeMessages, bool includeErrors)
        {
            if (includeMessages && Messages.NullAsEnumerable().Count() > 0)
            {
                message += $"<br/>{string.Join("<br/>", Messages)}";
            }

            if (includeErrors && Errors.NullAsEnumerable().Count() > 0)
            {
                message += $"<br/>{string.Join("<br/>", Errors)}";
            }

            return message;
        }

        #endregion Public Methods
    }
}
