/*
 * Classifies usage plans as daily, monthly or unlimited.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway
{
    public enum UsageType
    {
        Daily,
        Monthly,
        Unlimited
    }
}
