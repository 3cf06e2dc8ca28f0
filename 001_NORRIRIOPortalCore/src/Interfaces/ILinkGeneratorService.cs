/*
 * Declares building absolute URIs for a named page, optionally with a handler.
 */
namespace NORRIRIO.Portal.Core.Interfaces;

public interface ILinkGeneratorService
{
    string GetAbsoluteUriByPage(string page, object values);
    string GetAbsoluteUriByPage
        (string page, string handler, object values);
}
