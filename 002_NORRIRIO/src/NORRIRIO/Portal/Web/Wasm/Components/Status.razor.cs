namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public partial class Status
    {
    }
}
