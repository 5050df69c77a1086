using System.Security.Cryptography.X509Certificates;
namespace SmartCard.Lib
{
    /// <summary>
    /// Names read from the subject of a certificate. Each returns an empty string when the
    /// certificate holds no such name.
    /// </summary>
    public static class CertificateExtensions
    {
        /// <summary>
        /// The subject's common name, e.g. "LNAME.FIRST.MI.1234567890".
        /// </summary>
        public static string GetDisplayName(this X509Certificate2 certificate)
        {
            return certificate.GetNameInfo(X509NameType.SimpleName, false);
        }

        /// <summary>
        /// The e-mail address from the subject alternative name, or else from the subject.
        /// </summary>
        public static string GetEmailAddress(this X509Certificate2 certificate)
        {
            return certificate.GetNameInfo(X509NameType.EmailName, false);
        }

        /// <summary>
        /// The user principal name from the subject alternative name, e.g. "1234567890@mil".
        /// </summary>
        public static string GetUpnName(this X509Certificate2 certificate)
        {
            return certificate.GetNameInfo(X509NameType.UpnName, false);
        }
    }
}
