using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using NORRIRIO.Portal.Core.Entities.Community;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public partial class MyCommunityEditor : MyCommunityEditorComponent
    {
    }

    public partial class SelectInput : SelectInputCompontent
    {
    }

    public partial class Q2MarkdownEditor : Q2MarkdownEditorComponent
    {
    }
}
