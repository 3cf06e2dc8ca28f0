/*
 * Contact addresses, one regular and one for emergencies.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class ContactUsOptions
    {
        public string Email { get; set; }
        public string EmergencyEmail { get; set; }
    }
}
