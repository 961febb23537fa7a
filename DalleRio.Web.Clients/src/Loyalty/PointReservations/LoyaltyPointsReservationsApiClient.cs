/*
 * Holds two clients for loyalty point reservations: one reads and creates reservations under a
 * customer's email, and the other runs actions on an existing reservation.
 * LoyaltyPointsReservationsApiClient builds the actions client on its own HttpClient in its
 * constructor and exposes it as Actions. LoyaltyCustomersApiClient builds the reservations client
 * as its PointsReservations member, so all of them share one HttpClient.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Loyalty.PointReservations;
using DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;


namespace DalleRio.Web.Clients.Loyalty.PointReservations
{
    /// <summary>
    /// Reservation actions are posted without a body; the reservation id in the path selects the
    /// reservation and the last segment names the action.
    /// </summary>
    internal class LoyaltyPointsReservationActionsApiClient
    : ApiClient, ILoyaltyPointsReservationActionsApiClient
    {
        public LoyaltyPointsReservationActionsApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<ConfirmLoyaltyPointsReservationResponse>> AcknowledgeAsync(string email, Guid id)
        {
            // No body is posted, so the single type argument is the response type. Cancel uses the
            // untyped overload and reads nothing back.
            return await PostAsync<ConfirmLoyaltyPointsReservationResponse>($"/api/loyalty-customers/{email}/point-reservations/{id}/actions/acknowledge");
        }

        public async Task<ApiClientResponse> CancelAsync(string email, Guid id)
        {
            return await PostAsync($"/api/loyalty-customers/{email}/point-reservations/{id}/actions/cancel");
        }
    }

    /// <summary>
    /// Reservations live under a customer's email.
    /// </summary>
    internal class LoyaltyPointsReservationsApiClient
    : ApiClient, ILoyaltyPointsReservationsApiClient
    {
        public ILoyaltyPointsReservationActionsApiClient Actions
        {
            get;
        }

        public LoyaltyPointsReservationsApiClient(HttpClient httpClient) : base(httpClient)
        {
            Actions = new LoyaltyPointsReservationActionsApiClient(httpClient);
        }

        public async Task<ApiClientResponse<LoyaltyPointsReservationStatus>> GetAsync(string email, Guid id)
        {
            // Reads a LoyaltyPointsReservationStatus for one reservation, which is a different
            // type from the create and confirm responses.
            return await GetAsync<LoyaltyPointsReservationStatus>($"/api/loyalty-customers/{email}/point-reservations/{id}");
        }

        public async Task<ApiClientResponse<CreateLoyaltyPointsReservationResponse>> CreateAsync(
            string email, CreateLoyaltyPointsReservationRequest createLoyaltyPointsReservationRequest)
        {
            // The same email path, without an id, takes the create request as the POST body, and
            // the reply is read as the create response.
            return await PostAsync<CreateLoyaltyPointsReservationRequest, CreateLoyaltyPointsReservationResponse>($"/api/loyalty-customers/{email}/point-reservations", createLoyaltyPointsReservationRequest);
        }
    }
}
