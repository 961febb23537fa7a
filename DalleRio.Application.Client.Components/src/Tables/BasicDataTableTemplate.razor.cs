namespace DalleRio.Application.Client.Components.Tables
{
    public partial class BasicDataTableTemplate<TItems> : BasicDataTableTemplateBase<TItems>
    { }
}
