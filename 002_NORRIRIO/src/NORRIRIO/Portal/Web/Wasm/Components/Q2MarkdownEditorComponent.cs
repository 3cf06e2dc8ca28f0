using Microsoft.AspNetCore.Components;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// Markdown editor whose text reaches its caller through ValueChanged and a form post through the
/// hidden textarea named InputName.
/// </summary>
public class Q2MarkdownEditorComponent : ComponentBase
{
    [Parameter] public string InputId { get; set; }
    [Parameter] public string InputName { get; set; }
    [Parameter] public string DefaultValue { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }

    protected string _value;
    protected ElementReference _inputElement;
    protected string[] _hideIcons = ["side-by-side", "fullscreen"];

    protected override void OnInitialized()
    {
        _value = DefaultValue;
    }

    public async Task OnMarkdownValueChanged(string value)
    {
        _value = value;
        await ValueChanged.InvokeAsync(value);
    }
}
