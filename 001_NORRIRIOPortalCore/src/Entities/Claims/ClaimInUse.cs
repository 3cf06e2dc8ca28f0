/*
 * Flat record of a claim in use: its type, the holder's name, email and company, and a related
 * item ID. Every field may be null.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Identity;

namespace NORRIRIO.Portal.Core.Entities.Claims
{
    public class ClaimInUse
    {
        public string? Type { get; set; }

        public string? Name { get; set; }

        public string? Email { get; set; }

        public string? Company { get; set; }

        public string? ItemId { get; set; }
    }
}
