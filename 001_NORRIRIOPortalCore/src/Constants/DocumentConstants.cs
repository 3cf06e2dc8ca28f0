/*
 * Names three document entries by string keys that equal their constant names.
 */
namespace NORRIRIO.Portal.Core.Constants
{
    public class DocumentConstants
    {
        public const string SALES_VIDEO_URL = "SALES_VIDEO_URL";

        public const string SALES_AVAILABLE_VIDEOS = "SALES_AVAILABLE_VIDEOS";

        public const string SALES_ENABLEMENT_MATERIALS = "SALES_ENABLEMENT_MATERIALS";
    }
}
