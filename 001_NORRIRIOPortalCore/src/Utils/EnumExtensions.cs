/*
 * Returns an enum value's Display attribute name, falling back to the member name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace NORRIRIO.Portal.Core.Utils;

public static class EnumExtensions
{
    public static string GetDisplayName(this Enum enumValue)
    {
        var typeMember = enumValue.GetType().GetMember(enumValue.ToString());
        // First throws for values with no matching member, such as undefined numbers or combined
        // flags, because ToString then gives text that GetMember cannot find.
        var memberInfo = typeMember.First();

        var display = memberInfo.GetCustomAttribute<DisplayAttribute>(false);

        return display != null ? (display.GetName() ?? memberInfo.Name) : memberInfo.Name;
    }
}
