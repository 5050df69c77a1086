using System.IO;

namespace SOLRITRA.SimpleLib {
    /// <summary>
    /// Don't touch, this is part of the RMSServerConfigSettings class and is the serialized object definition, etc.
    /// </summary>
    public class RMSServerConfigObject {
        /// <summary>
        /// This is a fixed absolute path used by both Serialize and Deserialize. Being static and
        /// get-only, it is not written into the XML.
        /// </summary>
        public static string FileName { get => @"c:\rmsconfig\RMSServer.config"; }

        // These are the variables we're managing from the config file, to put into the singleton..
        public string SyncProcessingSite { get; set; }  // "WPC, CPC"
        public string LockProviderPath { get; set; }    // Path to a network-wide .lock file, or whatever.
        public string DBConnectFileName { get; set; }    // "c:\dbconnect\..."
        public string DBConnectOuterKey { get; set; }
        public string ZMQClients { get; set; }    // "a,b,c,d,e"

        /// <summary>
        /// Serialize the configuration to file
        /// </summary>
        public void Serialize() {
            // XmlSerializer writes the public read/write properties, so all five settings go into
            // the file, with null ones omitted.
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(this.GetType());

            // File.CreateText overwrites an existing file and throws if the c:\rmsconfig folder
            // does not exist.
            StreamWriter writer = File.CreateText(RMSServerConfigObject.FileName);

            serializer.Serialize(writer, this);
            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Deserialize the configuration.
        /// </summary>
        public static RMSServerConfigObject Deserialize() {
            // Elements missing from the file come back as null properties rather than causing an
            // error.
            var deserializer = new System.Xml.Serialization.XmlSerializer(typeof(RMSServerConfigObject));

            using (StreamReader reader = File.OpenText(RMSServerConfigObject.FileName)) {
                return (RMSServerConfigObject)deserializer.Deserialize(reader);
            }
        }
    }
}
