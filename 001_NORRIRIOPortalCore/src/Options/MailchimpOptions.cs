/*
 * Mailchimp API settings: base URL, token, audience, and a string-to-string interests map.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options
{
    public class MailchimpOptions
    {
        public string BaseApiUrl { get; set; }
        public string AccessToken { get; set; }
        public string Audience { get; set; }
        public Dictionary<string, string> Interests { get; set; }
    }
}
