/*
 * GitLab API settings: the base URL, an access token and its user, runner descriptions, and a
 * separate health token.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options
{
    public class GitLabOptions
    {
        public string BaseApiUrl { get; set; }
        public string AccessToken { get; set; }
        public string AccessTokenUser { get; set; }
        public List<string> RunnerDescriptions { get; set; }
        public string HealthAccessToken { get; set; }
    }
}
