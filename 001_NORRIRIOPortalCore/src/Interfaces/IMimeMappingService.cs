/*
 * Declares mapping a file name to a MIME type string.
 */
namespace NORRIRIO.Portal.Core.Interfaces;
public interface IMimeMappingService
{
    string Map(string fileName);
}
