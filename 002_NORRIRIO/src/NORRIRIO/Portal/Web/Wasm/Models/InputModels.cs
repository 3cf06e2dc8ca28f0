namespace NORRIRIO.Portal.Web.Shared.Models;

/// <summary>
/// A document as a form shows and posts it.
/// </summary>
public class InputDocumentModelBase
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Url { get; set; }
}

/// <summary>
/// An item an app edition includes: how many, or unlimited.
/// </summary>
public class InputAppItemModel
{
    public string Description { get; set; }
    public int Count { get; set; }
    public bool Unlimited { get; set; }
}

/// <summary>
/// An edition of an app, by name.
/// </summary>
public class InputAppEditionModel
{
    public string Name { get; set; }
}
