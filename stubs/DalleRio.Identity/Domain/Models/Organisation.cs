// Stand-in for DalleRio.Identity's organisation and store models: the names the registry lists.
namespace DalleRio.Identity.Domain.Models
{
    public class Organisation
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}

namespace DalleRio.Identity.Domain.Models.Stores
{
    public class Store
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
