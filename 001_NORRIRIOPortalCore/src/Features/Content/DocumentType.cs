/*
 * Content document kinds. Unknown is 0, so an unset type reads as Unknown.
 */
namespace NORRIRIO.Portal.Core.Features.Content
{
    public enum DocumentType
    {
        Unknown,
        Document, 
        Video, 
        Image, 
        Link
    } 
}
