/*
 * Immutable key–value pair pairing a setting id with its value.
 */
namespace NORRIRIO.Portal.Core.Entities.Configuration;

public record Settings(string Id, string Value);
