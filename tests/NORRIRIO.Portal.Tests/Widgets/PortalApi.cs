using System.Net;
using System.Net.Http.Json;

namespace NORRIRIO.Portal.Tests.Widgets;

/// <summary>
/// Answers the portal's api/... routes for the widgets' HTTP services, and records what they sent.
/// Routes are "METHOD path?query"; a route nobody set answers 404.
/// </summary>
public class PortalApi : HttpMessageHandler
{
    private readonly Dictionary<string, Func<string, object>> _routes = new();

    public List<(string Route, string Body)> Requests { get; } = new();

    public PortalApi On(string route, Func<string, object> answer)
    {
        _routes[route] = answer;
        return this;
    }

    public PortalApi On(string route, object answer) => On(route, _ => answer);

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var route = $"{request.Method} {request.RequestUri!.PathAndQuery.TrimStart('/')}";
        var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add((route, body));
        if (!_routes.TryGetValue(route, out var answer))
        {
            return new HttpResponseMessage(HttpStatusCode.NotFound);
        }

        // A string answer is JSON as it stands, such as the request body echoed back; a task answers once it completes.
        return answer(body) switch
        {
            HttpResponseMessage response => response,
            Task<HttpResponseMessage> pending => await pending,
            string json => new HttpResponseMessage { Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json") },
            var result => new HttpResponseMessage { Content = JsonContent.Create(result) },
        };
    }
}

/// <summary>
/// A bUnit context whose HttpClient reaches <see cref="PortalApi"/>, registered as the app's Program registers it.
/// </summary>
public abstract class WidgetTest : BunitContext
{
    protected PortalApi Api { get; } = new();

    protected WidgetTest()
    {
        Services.AddScoped(_ => new HttpClient(Api) { BaseAddress = new Uri("http://portal.test/") });
    }
}
