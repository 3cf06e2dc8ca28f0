/*
 * Declares the parameters of a generic select component: option lists, the current selection with
 * its change callback, a renderer for the selected items, filtering and virtualization switches,
 * and form naming; DefaultFilterPredicate supplies a ready-made matcher for filtering.
 */
using Microsoft.AspNetCore.Components;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class SelectMultiInputComponent<TItem> : ComponentBase
{
    [Parameter] public List<TItem> AspFor { get; set; } = new();
    [Parameter] public List<TItem> SelectedOptions { get; set; } = new();
    [Parameter] public string SelectedOptionsSerialized { get; set; }
    [Parameter] public EventCallback<List<TItem>> SelectedOptionsChanged { get; set; }
    [Parameter] public RenderFragment<IEnumerable<TItem>> SelectedOptionsRenderer { get; set; }
    [Parameter] public List<TItem> Options { get; set; } = new();
    [Parameter] public bool CanFilter { get; set; }
    [Parameter] public Func<TItem, string, bool> FilterPredicate { get; set; }
    [Parameter] public Func<TItem, string> StringSelector { get; set; } = item => item?.ToString() ?? string.Empty;
    [Parameter] public bool Virtualize { get; set; }
    [Parameter] public string DefaultText { get; set; } = "Select Extension(s)";
    [Parameter] public string Class { get; set; }
    [Parameter] public string Style { get; set; }
    [Parameter] public bool IsMultiSelect { get; set; } = true;
    [Parameter] public string InputName { get; set; }
    [Parameter] public string InputId { get; set; }
    
    public bool DefaultFilterPredicate(TItem item, string filterString)
    {
        // Matches a case-insensitive substring of StringSelector's text; with the default
        // selector, item Reporting and filter PORT match, and a null item is read as an empty
        // string.
        return StringSelector(item).Contains(filterString, StringComparison.OrdinalIgnoreCase);
    }
}
