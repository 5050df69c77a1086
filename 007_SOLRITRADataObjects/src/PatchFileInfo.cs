/*
 * Describes one patch as a protobuf contract: its SyncID, the From and To versions, a data hash,
 * the file size and a government flag. SkipConstructor means deserialization runs no constructor.
 * The flag therefore comes only from the constructor argument or from tag 7 in the stream, and the
 * property offers no way to change it afterwards.
 */
using SOLRITRA.SimpleLib;
using ProtoBuf;

namespace SOLRITRA.DataObjects
{
    [ProtoContract(SkipConstructor = true)]
    public class PatchFileInfo
    {
        [ProtoMember(1)] public SyncID SyncID;
        [ProtoMember(2)] public SyncVersion From { get; set; }
        [ProtoMember(3)] public SyncVersion To { get; set; }
        [ProtoMember(5)] public Hash DataHash;
        [ProtoMember(6)] public long FileSize;
        [ProtoMember(7)] private bool _IsGovernment;
		public bool IsGovernment
		{
			get { return _IsGovernment; }
		}

        public PatchFileInfo()
        {}

		public PatchFileInfo(SyncID syncID, SyncVersion from, SyncVersion to, bool isGovernment)
        {
            From = from;
            To = to;
            SyncID = syncID;
            _IsGovernment = isGovernment;
        }

        public string PatchName
        {
            // Builds the name from the two versions' ToString text: if From gives "5" and To gives
            // "6", the result is "PATCH_5_6".
            get { return "PATCH_" + From.ToString() + "_" + To.ToString(); }
        }
	}
}
