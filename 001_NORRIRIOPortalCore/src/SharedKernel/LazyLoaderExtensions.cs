using System.Runtime.CompilerServices;

namespace NORRIRIO.Portal.SharedKernel;

/// <summary>
/// EF Core lazy loading without proxies: the entity gets a loader delegate through its constructor
/// and each navigation getter asks it to load that navigation before reading the field.
/// </summary>
public static class LazyLoaderExtensions
{
    /// <summary>
    /// Loads the navigation named by the calling property, then returns its field; an entity made
    /// without a loader returns the field as it is.
    /// </summary>
    public static T Load<T>(this Action<object, string> loader, object entity, ref T navigationField,
        [CallerMemberName] string navigationName = null)
        where T : class
    {
        loader?.Invoke(entity, navigationName);

        return navigationField;
    }
}
