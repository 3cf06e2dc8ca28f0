/*
 * Declares one method that turns any object into an outbound string.
 */
namespace NORRIRIO.Portal.Core.Interfaces;

public interface ISlugService
{
    string TransformOutbound(object value);
}
