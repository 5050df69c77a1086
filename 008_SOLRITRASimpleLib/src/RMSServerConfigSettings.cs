using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static System.Environment;

namespace SOLRITRA.SimpleLib {
    /// <summary>
    /// Singleton of application settings that can change from one location to another, but don't require compiling different versions.
    /// </summary>
    public class RMSServerConfigSettings {
        // Lazy properly creates and thread locks this so that there's only one singleton possible..
        private static readonly Lazy<RMSServerConfigSettings> lazy = new Lazy<RMSServerConfigSettings>(() => new RMSServerConfigSettings());

        // This is how we're accessing this Singleton from the outside.
        public static RMSServerConfigSettings Instance { get { return lazy.Value; } }

        // Just calling it causes the static constructor to run through and build the singleton, for those situations where nothing will access it.
        public void NoOp() { }

        // These are the configured settings in the singleton after the object is initialized..
        public string SyncProcessingSite { get; set; }  // "WPC, CPC"
        public string LockProviderPath { get; set; }    // "<path>.lock" (optional)
        public string DBConnectFileName { get; set; }
        public string DBConnectOuterKey { get; set; }

        // A list of all the client addresses this server should send updates to. 
        // This is expected to grow and shrink over time as computers join and drop off the network. (TCP Connections)
        public List<string> ChannelClients { get; set; } = new List<string>();

        /// <summary>
        /// The constructor.  Reads a serialized RMSServerConfig object for it's pieces
        /// </summary>
        private RMSServerConfigSettings() {

            // The factory throws after writing the sample, and Lazy in its default mode caches
            // that exception. Instance then keeps throwing for the rest of the process, even once
            // the file is filled in.
            if (!File.Exists(RMSServerConfigObject.FileName)) {
                // Creates a default one to use as an example that we have a valid object
                RMSServerConfigObject co = new RMSServerConfigObject { 
                    DBConnectFileName = @"c:\dbconnect\sample", 
                    LockProviderPath = "SAMPLE",
                    SyncProcessingSite = "SAMPLE",
                    DBConnectOuterKey = "SAMPLE"
                };
                // The sample sets no ZMQClients, so a sample copied unchanged gives an empty
                // ChannelClients.
                co.Serialize();
                throw new Exception("Attempted to create instance of RMSConfigSettings with no " + RMSServerConfigObject.FileName + " file present. Empty file has been created for sample/loading.");
            }
            // Any setting absent from the file is null here and is copied across as null.
            RMSServerConfigObject csObj = RMSServerConfigObject.Deserialize(); // csObj is a RMSServerConfigObject

            this.SyncProcessingSite = csObj.SyncProcessingSite;
            this.LockProviderPath = csObj.LockProviderPath;
            this.DBConnectFileName = csObj.DBConnectFileName;
            this.DBConnectOuterKey = csObj.DBConnectOuterKey;

            ChannelClients.Clear();

            // A null ZMQClients leaves the list empty. Empty entries are kept, so "a, b,,c" gives
            // "a", "b", "", "c".
            if (csObj.ZMQClients != null) {
                foreach (string s in csObj.ZMQClients.Split(',')) {
                    ChannelClients.Add(s.Trim());
                }
            }
        }
    }
}
