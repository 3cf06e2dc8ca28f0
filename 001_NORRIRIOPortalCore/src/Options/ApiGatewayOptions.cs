/*
 * Holds the configured list of API gateway values.
 */
using System.Collections.Generic;
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

namespace NORRIRIO.Portal.Core.Options
{

    public class ApiGatewayOptions
    {
        public List<ApiValues> APIs { get; set; }
    }
}
