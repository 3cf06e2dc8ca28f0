/*
 * Link type names backed by strings. The private constructor allows only Blocks and RelatesTo, and
 * each getter returns a new instance, so compare them with ToString, not by reference.
 */
namespace NORRIRIO.Portal.Core.Features.Jira;

public class JiraLinkName {
    string Value { get; set; }
    JiraLinkName(string value) => Value = value;

    public static JiraLinkName Blocks => new JiraLinkName("Blocks");
    public static JiraLinkName RelatesTo => new JiraLinkName("Relates");

    public override string ToString() => Value;
}
