/*
 * Label text used to mark issues as external.
 */
namespace NORRIRIO.Portal.Core.Features.Jira
{
    public static class JiraConstants
    {
        public const string EXTERNAL_LABEL = "external";
    }
}
