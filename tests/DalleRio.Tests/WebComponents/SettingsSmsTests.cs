using System.Net;
using System.Security.Claims;
using System.Text;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Identity;
using DalleRio.Web.Client;
using DalleRio.Web.Components.Store.Setting;
using DalleRio.Web.Domain.Options;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using MudBlazor;

namespace DalleRio.Tests.WebComponents;

/// <summary>
/// The store settings page with the program's registrations, signed in with the store settings
/// claim; the Web API knows the organisation and answers every list empty.
/// </summary>
public class SettingsSmsTests : BunitContext, IAsyncLifetime
{
    private readonly Guid _organisationId = Guid.NewGuid();

    public SettingsSmsTests()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["WebApiUrl"] = "http://api.test/", ["IdentityUrl"] = "http://identity.test/"
        }).Build());
        Services.AddWebClient();
        Services.AddSingleton(new BunnyCdnUrlsOptions { PublicBaseUrl = "https://cdn.test" });
        Services.AddSingleton(new EnvironmentOptions());
        Services.AddSingleton(new DalleRioConnectAppOptions());
        Services.AddSingleton(new RemotePaymentsApiOptions { ApiUrl = "http://payments.test/" });
        Services.ConfigureAll<HttpClientFactoryOptions>(options =>
            options.HttpMessageHandlerBuilderActions.Add(builder => builder.PrimaryHandler = new Server(this)));
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Settings.Store.Type, ApplicationClaims.Settings.Store.Value ?? string.Empty)
        ]);
    }

    /// <summary>
    /// With SMS off an empty sender name doesn't hold the save back; with SMS on it needs two
    /// characters.
    /// </summary>
    [Fact]
    public void TheSenderNameIsCheckedOnlyWhileSmsIsOn()
    {
        var page = Render(builder =>
        {
            builder.OpenComponent<MudPopoverProvider>(0);
            builder.CloseComponent();
            builder.OpenComponent<MudErrorHandler>(1);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(inner =>
            {
                inner.OpenComponent<SmsSettings>(2);
                inner.AddAttribute(3, nameof(SettingsBase.OrganisationId), _organisationId);
                inner.AddAttribute(4, nameof(SettingsBase.StoreId), Guid.NewGuid());
                inner.CloseComponent();
            }));
            builder.CloseComponent();
        });
        var settings = page.FindComponent<SmsSettings>().Instance;
        page.WaitForAssertion(() => Assert.NotNull(settings.SettingsModel), TimeSpan.FromSeconds(10));

        Assert.Empty(settings.Validate(""));
        settings.SettingsModel.SmsManagementSettings.IsSmsEnable = true;
        Assert.NotEmpty(settings.Validate(""));
        Assert.NotEmpty(settings.Validate("D"));
        Assert.Empty(settings.Validate("DalleRio"));
    }

    public Task InitializeAsync() => Task.CompletedTask;

    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    private class SmsSettings : Settings
    {
        public IEnumerable<string> Validate(string name) => ValidateSmsSenderName(name).ToList();
    }

    private class Server(SettingsSmsTests tests) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(request.RequestUri!.AbsolutePath == $"/api/organisations/{tests._organisationId}"
                    ? $$"""{"apiUri":"http://api.test/","organisation":{"id":"{{tests._organisationId}}"} }"""
                    : request.Method == HttpMethod.Get ? "[]" : "{}", Encoding.UTF8, "application/json")
            });
    }
}
