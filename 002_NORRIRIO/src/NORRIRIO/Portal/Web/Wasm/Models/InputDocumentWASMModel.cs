using System.IO;
using Microsoft.AspNetCore.Components.Forms;
using NORRIRIO.Portal.Web.Shared.Models;

namespace NORRIRIO.Portal.Web.Wasm.Models;

/// <inheritdoc />
/// <summary>
/// Model for documents in the WASM UI.
/// </summary>
public class InputDocumentWASMModel : InputDocumentModelBase
{
    /// <summary>
    /// Gets or sets the browser file.
    /// </summary>
    public IBrowserFile? File { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="InputDocumentWASMModel"/> class.
    /// </summary>
    public InputDocumentWASMModel()
    {
    }

    /// <summary>
    /// Initializes a new instance from a base document model.
    /// </summary>
    /// <param name="documentModel">The base document model.</param>
    public InputDocumentWASMModel(InputDocumentModelBase documentModel)
    {
        // Copies only the four base fields; File stays null because a browser file cannot come
        // from the base model.
        Id = documentModel.Id;
        Name = documentModel.Name;
        Description = documentModel.Description;
        Url = documentModel.Url;
    }
}
