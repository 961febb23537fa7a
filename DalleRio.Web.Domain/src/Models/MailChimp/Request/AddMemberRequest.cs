/*
 * Carries members to add to a mailing list: the target list id and, for each member, an email
 * address, first and last name, and a status.
 */
using MailChimp.Net.Models;

namespace DalleRio.Web.Domain.Models.MailChimp.Request
{
    public class AddMemberRequest
    {
        #region Public Properties

        public string ListId { get; set; }

        public List<MemberDTO> Members { get; set; }
        
        #endregion Public Properties
    }

    public class MemberDTO 
    {
        #region Public Properties

        public string EmailAddress { get; set; }

        /// <summary>
        /// Status is the subscription status type from MailChimp.Net.Models, brought in by the
        /// using directive.
        /// </summary>
        public Status Status { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        #endregion Public Properties        
    }
}
