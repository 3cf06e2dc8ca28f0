/*
 * How a claim is entered in a form: a checkbox or a select list.
 */
namespace NORRIRIO.Portal.Core.Entities.Identity
{
    public enum ClaimInputType
    {
        Checkbox = 0,
        SelectList = 1
    }
}
