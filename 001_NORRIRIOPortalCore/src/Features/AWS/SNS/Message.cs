namespace NORRIRIO.Portal.Core.Features.AWS.SNS;

/// <summary>
/// An inbound SNS message, whose signature is checked before its content is acted on.
/// </summary>
public class Message
{
}
