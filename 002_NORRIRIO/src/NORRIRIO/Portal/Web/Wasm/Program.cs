/*
 * Startup of the browser-side Blazor WebAssembly app. It first registers the HTTP client and the
 * client services that components receive by injection. It then registers components as JavaScript
 * root components under fixed identifiers, so that server-rendered pages can place them with
 * Blazor.rootComponents.add. Both kinds of registration must come before Build.
 */
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Components;
using NORRIRIO.Portal.Web.Wasm.Components.Marketplace;
using NORRIRIO.Portal.Web.Wasm.Services;

var builder = WebAssemblyHostBuilder.CreateDefault(args);

// A scoped HttpClient with the app's own base address, so relative request URIs resolve against
// the address the app was served from.
builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddScoped<IServiceHealthService, ServiceHealthService>();
// Registered only by its concrete type, so consumers must inject CaliperAPIService itself.
builder.Services.AddScoped<CaliperAPIService>();
builder.Services.AddScoped<ISdkExtensionService, SdkExtensionService>();
builder.Services.AddScoped<IGitLabService, GitLabService>();
builder.Services.AddScoped<ICommunityService, CommunityService>();
builder.Services.AddScoped<IJiraService, JiraService>();
// Components that ask for IMarketplaceClientService get MarketplaceWasmService.
builder.Services.AddScoped<IMarketplaceClientService, MarketplaceWasmService>();

// Each string is the identifier a page passes to Blazor.rootComponents.add, and it must match
// exactly; renaming one stops pages from placing that component.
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
// A generic component is registered as a single closed type, so this identifier always gives the
// string version.
builder.RootComponents.RegisterForJavaScript<SelectMultiInput<string>>("select-multi-input");
builder.RootComponents.RegisterForJavaScript<Copy>("copy");
builder.RootComponents.RegisterForJavaScript<CommunityRating>("community-rating");
builder.RootComponents.RegisterForJavaScript<MyCommunityEditor>("my-community-editor");
builder.RootComponents.RegisterForJavaScript<TicketComment>("ticket-comment");
builder.RootComponents.RegisterForJavaScript<InputEndUserFeatureGroup>("input-end-user-feature-group");
builder.RootComponents.RegisterForJavaScript<InputEndUserScreenshotGroup>("input-end-user-screenshot-group");
builder.RootComponents.RegisterForJavaScript<InputAppItem>("input-app-item");
builder.RootComponents.RegisterForJavaScript<InputAppEdition>("input-app-edition");
builder.RootComponents.RegisterForJavaScript<Q2MarkdownEditor>("q2-markdown-editor");
builder.RootComponents.RegisterForJavaScript<Gravatar>("gravatar");

// Building the host fixes the service registrations; RunAsync then starts the app.
await builder.Build().RunAsync();
