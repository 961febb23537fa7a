namespace DalleRio.Application.Client.Components.TimeRows
{
    public partial class TimeRow : TimeRowBase
    { }
}
