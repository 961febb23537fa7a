/*
 * Carries an external-order filter model and a list of external-order list view models together as
 * one object.
 */
using System.Collections.Generic;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Client.Pages.Order.Model
{
    public class AdvancedSearchResponse
    {
        public ExternalOrderFilterModel ExternalOrderFilterModel { get; set; }
        public List<ExternalOrderListViewModel> ExternalOrderListViewModel { get; set; }
    }
}
