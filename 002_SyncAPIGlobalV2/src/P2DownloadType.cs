/*
 * Lists download scopes with explicit values 0 to 6, so each member keeps its number if members
 * are reordered.
 */
using ProtoBuf;

namespace SyncAPIGlobalV2
{
    public enum P2DownloadType
    {
        All = 0,
        SelectedContract = 1,
        SelectedOffice = 2,
        SelectedOfficeWithSubOffices = 3,
        AllOffices = 4,
        SelectedProjectAndTaskCode = 5,
        SelectedProject = 6,
    }
}
