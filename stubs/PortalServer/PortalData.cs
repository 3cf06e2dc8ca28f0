// Stand-in for the portal web server's data: the in-memory store the stand-in loads from its JSON
// data file and answers the widgets' routes from.
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
using NORRIRIO.Portal.Core.Features.Health;

namespace PortalServer;

public class PortalData
{
    public List<ServiceStatus> Services { get; set; } = new();
    public List<CaliperApiUsage> Usage { get; set; } = new();
}
