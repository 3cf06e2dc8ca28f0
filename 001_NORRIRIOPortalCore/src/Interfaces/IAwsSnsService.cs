/*
 * Declares an asynchronous check of whether an SNS Message carries a valid signature.
 */
using NORRIRIO.Portal.Core.Features.AWS.SNS;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IAwsSnsService
{
    Task<bool> IsMessageSignatureValid(Message message);
}
