namespace DalleRio.Web.Domain.Models.Prinora.Requests
{
    /// <summary>
    /// Credentials used to check whether an Prinora account exists; customer name is optional.
    /// </summary>
    public class CheckAccountExistsRequest
    {
        #region Public Properties

        public string? CustomerName { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        #endregion Public Properties
    }
}
