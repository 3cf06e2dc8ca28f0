/*
 * Declares document storage with lookup by id or by title. Add, delete and update each return an
 * EntityResult for the document.
 */
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Entities.Content;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IDocumentService
{
    Task<Document?> GetItemAsync(int documentId);
    Task<Document?> GetItemAsync(string title);
    Task<List<Document>> GetItemsAsync();
    Task<EntityResult<Document>> AddAsync(Document document);
    Task<EntityResult<Document>> DeleteAsync(int documentId);
    Task<EntityResult<Document>> UpdateAsync(Document document);
}
