using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Web.Shared.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// An input component which accepts App Items.
/// </summary>
public class InputAppItemCompontent : ComponentBase
{
    /// <summary>
    /// The name of the input property.
    /// </summary>
    [Parameter] public string? InputName { get; set; }

    /// <summary>
    /// The id of the input.
    /// </summary>
    [Parameter] public string? InputId { get; set; }

    /// <summary>
    /// The value of the component. A list of app items.
    /// </summary>
    [Parameter] public List<InputAppItemModel>? Value { get; set; }

    /// <summary>
    /// Is the component editable?
    /// </summary>
    [Parameter] public bool IsEditable { get; set; }
    
    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            // Forces a second render after the first one.
            StateHasChanged();
        }
    }

    /// <summary>
    /// Handles the removal of a item from the value.
    /// </summary>
    /// <param name="item">The item to remove.</param>
    public void HandleRemove(InputAppItemModel item)
    {
        // Mutates the caller's list in place; Value must be non-null.
        Value!.Remove(item);
    }

    /// <summary>
    /// Adds a new item to the value.
    /// </summary>
    public void AddItem()
    {
        // Appends a default item to the shared list; Value must be non-null.
        Value!.Add(new InputAppItemModel());
    }

    /// <summary>
    /// Event handler for when the unlimited property of an app item is changed.
    /// </summary>
    /// <param name="e">Change event.</param>
    /// <param name="item">App item which had its unlimited property changed.</param>
    public static void OnChangeUnlimited(ChangeEventArgs e, InputAppItemModel item)
    {
        // The cast throws unless the event value is a boolean; null counts as false.
        item.Unlimited = (bool)(e.Value ?? false);
    }
}
