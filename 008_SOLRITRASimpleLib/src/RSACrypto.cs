using System.Security.Cryptography;

namespace SOLRITRA.SimpleLib {
    /// <summary>
    /// Both key strings stay null until AssignNewKey has been called at least once.
    /// </summary>
    public class RSACrypto {
        private string publicPrivateKeyXML;
        private string publicOnlyKeyXML;
        /// <summary>
        /// Assigns a new random key if the current one is no longer valid
        /// </summary>
        public void AssignNewKey() {
            // Each call makes a fresh 4096-bit pair and replaces both strings together, so they
            // always belong to the same key.
            RSACng rsa = new RSACng(4096);
            publicPrivateKeyXML = rsa.ToXmlString(true);
            publicOnlyKeyXML = rsa.ToXmlString(false);
            // This releases the key object, while the XML strings keep the key material.
            rsa.Clear();
        }
        /// <summary>
        /// Method to return a public/private key in XML format
        /// </summary>
        /// <returns>XML public and private key</returns>
        public string GetPublicPrivateKeyAsXML() {
            return publicPrivateKeyXML;
        }
        /// <summary>
        /// Method to return a public key only in XML format
        /// </summary>
        /// <returns>XML public key only</returns>
        public string GetPublicKeyAsXML() {
            return publicOnlyKeyXML;
        }

    }
}
