/*
 * Declares an empty internal class with no members or mapping.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using DalleRio.Web.Persistence.Entities;

namespace DalleRio.Web.Persistence.Configurations;

internal class SalesAreaEntity
{
}
