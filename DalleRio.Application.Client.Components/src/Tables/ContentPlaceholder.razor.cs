using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Tables
{
    public partial class ContentPlaceholder : ComponentBase
    { }
}
