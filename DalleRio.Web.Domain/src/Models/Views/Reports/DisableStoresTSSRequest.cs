/*
 * Positional record whose only data is a list of store GUIDs.
 */
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.Reports;

public record DisableStoresTSSRequest(List<Guid> StoreIds);
