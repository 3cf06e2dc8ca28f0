/*
 * Joins a list with a delimiter, comma by default; a null or empty list gives an empty string.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Core.Utils;

public static class ListExtensions
{
    public static string ToDelimited(this List<string> input, string delimiter = ",")
    {
        return input == null || input.Any() == false ? "" : string.Join(delimiter, input);
    }
}
