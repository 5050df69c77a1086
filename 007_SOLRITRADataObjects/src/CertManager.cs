using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using SmartCard.Lib;

namespace SOLRITRA.DataObjects
{
    // Manage the certificate and provide helper nethods for the client
    public class CertManager
    {
        /// <summary>
        /// certUPN starts empty rather than null so CertUPN can call ToLower before any certificate
        /// has been assigned.
        /// </summary>
        private string certThumbprint;
        private string certName;
        private string certUPN = "";
        private byte[] certBytes;
        private List<X509Certificate2> certificates;
        private X509Certificate2 certificate;
        private SmartCard.Lib.SmartCardPrincipal smartCardPrincipal;

        public SmartCard.Lib.SmartCardPrincipal.AuthStatus authStatus { get; set; }

        public CertManager()
        {
            // The certificate list is loaded at construction. smartCardPrincipal stays null until
            // SetSmartCardPrincipal is called.
            RefreshCertificates();
        }

        /// <summary>
        /// Verifies the user against the certificate.
        /// </summary>
        public bool Login(bool forceValidation = true)
        {
            // Any exception, including the one thrown when no principal has been set, is swallowed
            // and reported as false.
            bool result = false;

            try
            {
                result = smartCardPrincipal.SetIdentity(certificate, forceValidation);
                // authStatus is only updated when SetIdentity returns without throwing, so after a
                // failure it keeps its previous value.
                authStatus = smartCardPrincipal.authStatus;
            }
            catch (System.Exception)
            {
            }

            return result;
        }

        public void SetSmartCardPrincipal(SmartCard.Lib.SmartCardPrincipal value)
        {
            smartCardPrincipal = value;
        }

        #region Properties

        /// <summary>
        /// Gets a nicely formatted value from the subject name
        /// </summary>
        public string CertUPN
        {
            get
            {
                // Only UPNs ending in "@mil" are reshaped. Example: certName "A.B.C.12345" gives
                // the text after the last period, "12345" (length 5). UPN "12345XYZ@mil" starts
                // with it, so "12345@mil" is returned.
                if (certUPN.ToLower().EndsWith("@mil"))
                {
                    //Convert this to something like: To: LNAME.FIRST.MI.namenumber - NAME HERE
                    int iFirstPeriod = certName.LastIndexOf('.') + 1;
                    // With no period in certName, LastIndexOf gives -1, so the start index is 0
                    // and the whole name is compared.
                    int iLngth = certName.Length - iFirstPeriod;

                    // The UPN must be strictly longer than the compared part and start with it;
                    // otherwise it is returned unchanged.
                    if (certUPN.Length > iLngth && certName.Substring(iFirstPeriod) == certUPN.Substring(0, iLngth))
                    {
                        return certUPN.Substring(0, iLngth) + "@mil";
                    }
                }

                return certUPN;
            }
        }
        /// <summary>
        /// Gets the certificate number of the user's certificate
        /// </summary>
        public string CertNo
        {
            get { return certThumbprint; }
        }

        public string CertName
        {
            get { return certName; }
        }
        public byte[] CertBytes
        {
            get { return certBytes; }
        }

        public List<X509Certificate2> Certificates
        {
            get
            {
                // The constructor already fills the list and ToList never yields null, so this
                // only runs if construction did not complete the load.
                if (certificates == null)
                {
                    RefreshCertificates();
                }
                return certificates;
            }
        }

        public X509Certificate2 Certificate
        {
            get
            {
                // Each read looks the certificate up again by thumbprint and overwrites the field
                // with the result, so the instance returned can differ from the one assigned.
                if (certificate != null)
                {
                    // Reload the certificate to make sure it's still valid
                    string certUnqIdent = certificate.Thumbprint;
                    certificate = SmartCard.Lib.Security.GetCertificate(certUnqIdent);
                }

                return certificate;
            }
        }

        public bool CertificateNotSelected { get; set; }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Refreshes the certificates
        /// </summary>
        public void RefreshCertificates()
        {
            // update the list of certificates that are valid on this machine
            Security security = new Security();
            // This replaces the list instance. Callers still holding the earlier list keep the old
            // contents.
            certificates = security.GetAvailableCertificates().ToList();
        }

        public void AssignCertficate(X509Certificate2 newCertificate)
        {
            // Make sure we don't do this more than we have to
            if (certThumbprint == newCertificate.Thumbprint)
            {
                // With the same thumbprint, name, UPN, certificate and exported bytes are all left
                // as they were.
                return;
            }
            certName = newCertificate.GetDisplayName();
            certThumbprint = newCertificate.Thumbprint;
            certUPN = newCertificate.GetUpnName();

            // The stored certificate is fetched again by thumbprint rather than taken from the
            // argument.
            certificate = SmartCard.Lib.Security.GetCertificate(certThumbprint);

            // Export the cert as bytes so we can send it to the server
            certBytes = certificate.Export(X509ContentType.Cert);
        }

        public void AssignCertificateByThumbPrint(string certThumbprint, bool isStartUpProcess)
        {
            // During start-up the certificate is reloaded even when the thumbprint already
            // matches.
            if (!isStartUpProcess && this.certThumbprint == certThumbprint)
            {
                DataClient.Instance.CertificateManager.CertificateNotSelected = false;
                return;
            }

            X509Certificate2 newCertificate;

            newCertificate = Security.SelectCertificatesFromStore(certThumbprint);

            if (newCertificate == null)
            {
                DataClient.Instance.CertificateManager.CertificateNotSelected = true;
                // When nothing is found, the previously assigned certificate and its name, UPN and
                // bytes stay in place.
                return; // no need to do any more unless we find a new certificate
            }
            CertificateNotSelected = false;
            certificate = newCertificate;

            // The thumbprint stored comes from the found certificate, not from the argument.
            // X509ContentType.Cert exports only the public certificate, never a private key.
            this.certThumbprint = newCertificate.Thumbprint;
            certName = newCertificate.GetDisplayName();
            certUPN = newCertificate.GetUpnName();

            // Export the cert as bytes so we can send it to the server
            certBytes = newCertificate.Export(X509ContentType.Cert);
        }
        #endregion
    }
}
