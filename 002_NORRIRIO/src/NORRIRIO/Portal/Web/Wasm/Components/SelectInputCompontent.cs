using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Web.Wasm.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// Searchable single select: the dropdown lists AspFor filtered by the search box, and picking an
/// option selects it, closes the dropdown and raises ValueChanged.
/// </summary>
public class SelectInputCompontent : ComponentBase
{
    [Parameter] public string InputName { get; set; }
    [Parameter] public string InputId { get; set; }
    [Parameter] public List<SelectOptions> AspFor { get; set; } = new();
    [Parameter] public SelectOptions SelectedOption { get; set; }
    [Parameter] public EventCallback<SelectOptions> ValueChanged { get; set; }

    protected ElementReference _searchInputElement;
    private string _search = string.Empty;
    private bool _focused;

    /// <summary>
    /// Options whose display text contains the search text, ignoring case.
    /// </summary>
    public IEnumerable<SelectOptions> Options =>
        AspFor.Where(o => (o.DisplayText ?? string.Empty).Contains(_search, StringComparison.OrdinalIgnoreCase));

    public bool DropdownOpen { get; set; }

    public void OnSearchChange(ChangeEventArgs e)
    {
        _search = e.Value as string ?? string.Empty;
    }

    /// <summary>
    /// Opens the dropdown and moves the focus into its search box.
    /// </summary>
    public async Task HandleClick()
    {
        DropdownOpen = true;
        await _searchInputElement.FocusAsync();
    }

    public void HandleFocus()
    {
        _focused = true;
        DropdownOpen = true;
    }

    /// <summary>
    /// Closes the dropdown unless the focus has moved within it a moment later, so that a click on
    /// an option still lands.
    /// </summary>
    public async Task HandleBlur()
    {
        _focused = false;
        await Task.Delay(200);
        if (!_focused)
        {
            DropdownOpen = false;
        }
    }

    public async Task OnSelection(SelectOptions option)
    {
        SelectedOption = option;
        DropdownOpen = false;
        await ValueChanged.InvokeAsync(option);
    }
}
