/*
 * Container for updated support details of an app: phone, email, hours, and the FAQ, privacy,
 * support and terms URLs, all held as unchecked strings.
 */
namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Update;
public class AppSupportInfoUpdate
{
    public string Phone { get; set; }
    public string Email { get; set; }
    public string Hours { get; set; }
    public string FAQUrl { get; set; }
    public string PrivacyPolicyUrl { get; set; }
    public string SupportUrl { get; set; }
    public string TermsUrl { get; set; }

}
