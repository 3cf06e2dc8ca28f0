using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Json;

/// <summary>
/// This attribute assigns a camelCase (or upper-case) <see cref="JsonStringEnumConverter" /> to a given Enum or Enum property.
/// 
/// <see href="https://learn.microsoft.com/en-us/dotnet/api/system.text.json.serialization.jsonconverterattribute"/> 
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Property, AllowMultiple = false)]
public class JsonStringEnumConverterAttribute : JsonConverterAttribute
{
    private readonly JsonNamingPolicy _namingPolicy;
    private readonly bool _allowIntegerValues;

    /// <param name="allowIntegerValues">True to allow undefined enum values. When true, if an enum value isn't 
    /// defined, it will output as a number rather than a string.</param>
    /// <param name="upperCase">True for upper-case names, for example MyValue becomes "MY_VALUE".</param>
    public JsonStringEnumConverterAttribute(bool allowIntegerValues = true, bool upperCase = false)
    {
        // Uses camelCase names unless upperCase is set, for example MyValue becomes "myValue".
        _namingPolicy = upperCase ? JsonNamingPolicy.SnakeCaseUpper : JsonNamingPolicy.CamelCase;
        _allowIntegerValues = allowIntegerValues;
    }

    public override JsonConverter CreateConverter(Type typeToConvert)
        => new JsonStringEnumConverter(_namingPolicy, _allowIntegerValues);
}
