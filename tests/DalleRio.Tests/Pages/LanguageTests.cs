using System.Globalization;
using Bunit;
using DalleRio.Application.Client.Components.Mud.Layouts;
using DalleRio.Application.Localization;
using DalleRio.Web.Client.Shared;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Tests.Pages;

public class LanguageTests : PagesContext
{
    private string _employeeSent;

    public LanguageTests() => CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-GB");

    /// <summary>
    /// The language chosen in the layout is stored on the employee as its culture, the name the
    /// layout compares with the program's culture at each sign-in.
    /// </summary>
    [Fact]
    public async Task AChosenLanguageIsStoredAsItsCulture()
    {
        var layout = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<MainLayout>(0);
            builder.AddAttribute(1, nameof(MainLayout.Body), (RenderFragment)(page => page.AddContent(0, "The page")));
            builder.CloseComponent();
        });
        var mainLayout = layout.FindComponent<MudMainLayout>();
        layout.WaitForAssertion(() => Assert.True(mainLayout.Instance.IsShowSelectLanguage));

        try
        {
            await layout.InvokeAsync(() => mainLayout.Instance.OnLanguageChanged.InvokeAsync(SupportedLanguages.DeDE));

            layout.WaitForAssertion(() => Assert.Contains("\"language\":\"de-DE\"", _employeeSent));
            Assert.Equal("de-DE", CultureInfo.DefaultThreadCurrentCulture.Name);
        }
        finally
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-GB");
        }
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (method == HttpMethod.Put && path.StartsWith("/api/employees"))
        {
            _employeeSent = body;
            return body;
        }
        if (path == $"/api/stores/{StoreId}")
            return $$"""{"id":"{{StoreId}}","name":"Centrum","operationState":2}""";
        if (path.StartsWith("/api/shifts/") || path.EndsWith("/order-app-bar-views"))
            return "{}";
        if (path.StartsWith("/api/employees/"))
            return """{"firstName":"Store","surname":"Manager","language":"en-GB"}""";
        return null;
    }
}
