namespace NORRIRIO.Portal.Web.Wasm.Models
{
    /// <summary>
    /// Represents an option for a select dropdown.
    /// </summary>
    public class SelectOptions
    {
        /// <summary>
        /// Gets or sets the option value.
        /// </summary>
        public string? Value { get; set; }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        public string? DisplayText { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectOptions"/> class.
        /// </summary>
        /// <param name="value">The option value.</param>
        /// <param name="displayText">The display text.</param>
        public SelectOptions(string? value, string? displayText)
        {
            // Both values may be null; callers that read Value must check for null, as
            // SelectedServiceChanged does.
            Value = value;
            DisplayText = displayText;
        }
    }
}
