using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Web.Shared.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// An input component which accepts App Editions.
/// </summary>
public class InputAppEditionComponent : ComponentBase
{
    /// <summary>
    /// The property name of the parameter.
    /// </summary>
    [Parameter] public string? PropertyName { get; set; }
    
    /// <summary>
    /// The value of the component. A list of app editions.
    /// </summary>
    [Parameter] public List<InputAppEditionModel>? Value { get; set; }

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
    /// Handles the removal of an app edition from the value.
    /// </summary>
    /// <param name="appEdition">The app edition to remove.</param>
    public void HandleRemove(InputAppEditionModel appEdition)
    {
        // Edits the caller's list in place; Value must be non-null. Remove takes the first match
        // by the model's equality.
        Value!.Remove(appEdition);
    }

    /// <summary>
    /// Adds a new app edition to the value.
    /// </summary>
    public void AddAppEdition()
    {
        // Appends a blank edition to the shared list, so the parent sees it without a callback.
        Value!.Add(new InputAppEditionModel());
    }

    /// <summary>
    /// Event handler for when the name of an app edition is changed.
    /// </summary>
    /// <param name="e">Change event.</param>
    /// <param name="appEdition">App edition which had its name changed.</param>
    public static void OnChangeName(ChangeEventArgs e, InputAppEditionModel appEdition)
    {
        // The cast throws if the event value is not a string; null becomes an empty name.
        appEdition.Name = (string)(e.Value ?? "");
    }
}
