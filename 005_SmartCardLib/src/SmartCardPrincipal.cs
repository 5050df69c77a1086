using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
namespace SmartCard.Lib
{
    public class SmartCardPrincipal : IPrincipal
    {

        /// <summary>
        /// Plaintext for the key round-trip test. It is 34 ASCII bytes. OAEP with SHA-512 allows
        /// 126 bytes on a 2048-bit key (256 - 2*64 - 2).
        /// </summary>
        private const string LOGIN_SLUG = "supercalifragilisticexpialidocious";
        private IIdentity identity;
        public IIdentity Identity { get => this.identity; }
        public RSACng RSAKey => this.rsaKey;
        private X509Certificate2 certificate = null;
        private string thumbprint = "";
        /// <summary>
        /// Looked up once by thumbprint and then cached. While no certificate is found, each read
        /// looks it up again.
        /// </summary>
        public X509Certificate2 Certificate { get { if (this.certificate == null) { this.certificate = Security.GetCertificate(thumbprint); } return this.certificate; } }

        public enum AuthStatus
        {
            NotAuthenticated = 0,
            Authenticated = 1,
            CardReaderNotPresent = 2,
            CertificateInvalid = 3
        }
        /// <summary>
        /// Starts as NotAuthenticated (0) until SetIdentity sets it.
        /// </summary>
        public AuthStatus authStatus;
        private RSACng rsaKey;
        /// <summary>
        /// Create an object to track authentication using an X509 certificate and access to the certificates Private Key.
        /// </summary>
        public SmartCardPrincipal()
        {
            this.PrincipalInit();
        }
        /// <summary>
        /// Create an object to track authentication with the supplied X509 as a pre-defined identity.
        /// </summary>
        /// <param name="cert">Certificate of the user to authenticate</param>
        public SmartCardPrincipal(X509Certificate2 cert)
        {
            this.certificate = cert;
            this.PrincipalInit();
        }

        /// <summary>
        /// The identity is never authenticated here; only SetIdentity marks it so.
        /// </summary>
        private void PrincipalInit()
        {
            if (this.certificate != null)
            {
                this.identity = new SmartCardIdentity(certificate.GetDisplayName(), certificate.GetEmailAddress());
                this.thumbprint = this.certificate.Thumbprint;
            }
            else
            {
                this.identity = new SmartCardIdentity();
            }
        }

        /// <summary>
        /// As we don't have a use for user roles this function just returns true
        /// </summary>
        /// <param name="role"></param>
        /// <returns>always true</returns>
        public bool IsInRole(string role)
        {
            return true;
        }
        /// <summary>
        /// Setup the smart card login using the supplied X509Certificate as the user.
        /// </summary>
        /// <param name="certificateToUse"></param>
        /// <param name="forceValidation">Whether to verify access to the private key before accepting the certificate</param>
        /// <returns>true if logged as the supplied user.</returns>
        public bool SetIdentity(X509Certificate2 certificateToUse, bool forceValidation = true)
        {
            // Rejects a null certificate, one without a private key, and any key not exposed as
            // RSACng.
            RSA key = certificateToUse?.HasPrivateKey == true ? RSACertificateExtensions.GetRSAPrivateKey(certificateToUse) : null;
            if (!(key is RSACng priv))
            {
                key?.Dispose();
                this.authStatus = AuthStatus.CertificateInvalid;
                return false;
            }
            // Accepts the certificate without using the card's private key.
            if (!forceValidation)
            {
                this.identity = new SmartCardIdentity(certificateToUse.GetDisplayName(), certificateToUse.GetEmailAddress(), true);
                this.thumbprint = certificateToUse.Thumbprint;
                this.authStatus = AuthStatus.Authenticated;
                this.certificate = certificateToUse;
                if (this.rsaKey != priv) this.rsaKey?.Dispose();
                this.rsaKey = priv;
                return true;
            }

            try
            {
                Security.ClearPINCache(certificateToUse);
                //Check that we're using the correct card. We can't just check the private key thumbprint because for some cards it's constant.
                //So we encrypt and decrypt some plain text with the private key.
                var enc = new ASCIIEncoding();
                // Encrypting uses only the public key. Decrypting needs the key on the card and
                // may prompt for the PIN.
                var sig = priv.Encrypt(enc.GetBytes(LOGIN_SLUG), RSAEncryptionPadding.OaepSHA512);
                // On a mismatch no field is updated, so the return value reflects whatever status
                // an earlier call left.
                if (enc.GetString(priv.Decrypt(sig, RSAEncryptionPadding.OaepSHA512)).Equals(LOGIN_SLUG))
                {
                    this.identity = new SmartCardIdentity(certificateToUse.GetDisplayName(), certificateToUse.GetEmailAddress(), true);
                    this.thumbprint = certificateToUse.Thumbprint;
                    this.authStatus = AuthStatus.Authenticated;
                    this.certificate = certificateToUse;
                    if (this.rsaKey != priv) this.rsaKey?.Dispose();
                    this.rsaKey = priv;
                }
                else
                {
                    priv.Dispose();
                }
            }
            catch (CryptographicException se)
            {
                if (this.rsaKey != priv) priv.Dispose();
                // Errors whose message starts with "bad key" mean the certificate does not fit the
                // key. Every other cryptographic error is reported as a missing reader.
                if (se.Message.ToLower().StartsWith("bad key"))
                {
                    this.authStatus = AuthStatus.CertificateInvalid;
                    return false;
                }
                this.authStatus = AuthStatus.CardReaderNotPresent;
                throw new SmartCardException("SmartCard reader not present", se);
            }
            catch (Exception ex)
            {
                if (this.rsaKey != priv) priv.Dispose();
                // The status is reset before the original exception is rethrown.
                this.authStatus = AuthStatus.NotAuthenticated;
                throw;
            }
            return this.authStatus == AuthStatus.Authenticated;
        }
    }
}
