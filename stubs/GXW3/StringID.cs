// Stand-in for the host's common string IDs, not the host's own code.
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Resource.Common
{
    /// <summary>
    /// String IDs shared by every tool of the host
    /// </summary>
    public class StringID
    {
        /// <summary>Application name, the title of the message boxes</summary>
        public const GXW3StringID IDS_COMMON_APPNAME = GXW3StringID.IDS_COMMON_APPNAME;
    }
}
