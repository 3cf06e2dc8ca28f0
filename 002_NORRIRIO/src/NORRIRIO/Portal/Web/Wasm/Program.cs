using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Components;
using NORRIRIO.Portal.Web.Wasm.Services;

var builder = WebAssemblyHostBuilder.CreateDefault(args);

builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddScoped<IServiceHealthService, ServiceHealthService>();
builder.Services.AddScoped<CaliperAPIService>();
builder.Services.AddScoped<ISdkExtensionService, SdkExtensionService>();
builder.Services.AddScoped<IGitLabService, GitLabService>();

builder.RootComponents.RegisterForJavaScript<Status>("status");
builder.RootComponents.RegisterForJavaScript<CaliperAPIWidget>("caliper-api-widget");
builder.RootComponents.RegisterForJavaScript<ExtensionAssociation>("extension-association");
builder.RootComponents.RegisterForJavaScript<ExtensionInstallStatus>("extension-install-status");
builder.RootComponents.RegisterForJavaScript<GitLabProjectSelector>("gitlab-project-selector");
builder.RootComponents.RegisterForJavaScript<GitLabMergeRequestSelector>("gitlab-merge-request-selector");
builder.RootComponents.RegisterForJavaScript<SharedDevServerWidget>("shared-dev-server-widget");
builder.RootComponents.RegisterForJavaScript<PlatformEnvironmentEditor>("platform-environment-editor");
builder.RootComponents.RegisterForJavaScript<ServiceExtensionList>("service-extension-list");
builder.RootComponents.RegisterForJavaScript<SelectInput>("select-input");
builder.RootComponents.RegisterForJavaScript<SelectMultiInput<string>>("select-multi-input");
builder.RootComponents.RegisterForJavaScript<Copy>("copy");

await builder.Build().RunAsync();
