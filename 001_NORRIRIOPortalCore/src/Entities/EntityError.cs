using System.Diagnostics.CodeAnalysis;

namespace NORRIRIO.Portal.Core.Entities;
/// <summary>
/// EntityError contains information about the non-success result of an EntityResult.
/// </summary>
[ExcludeFromCodeCoverage]
public class EntityError
{
    /// <summary>
    /// The code that identifies the error, meant for programmatic consumption.
    /// </summary>
    /// <value>The code that identifies this EntityError.</value>
    public string Code { get; set; }

    /// <summary>
    /// A description if an error, suitable for display in a UI.
    /// </summary>
    /// <value>A description of the error encountered.</value>
    public string Description { get; set; }
}
