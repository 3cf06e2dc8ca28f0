using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Components;
using NORRIRIO.Portal.Web.Wasm.Services;

var builder = WebAssemblyHostBuilder.CreateDefault(args);

builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddScoped<IServiceHealthService, ServiceHealthService>();
builder.Services.AddScoped<CaliperAPIService>();

builder.RootComponents.RegisterForJavaScript<Status>("status");
builder.RootComponents.RegisterForJavaScript<CaliperAPIWidget>("caliper-api-widget");

await builder.Build().RunAsync();
