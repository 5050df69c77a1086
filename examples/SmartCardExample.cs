using System;
using System.Security.Cryptography.X509Certificates;
using SmartCard.Lib;

namespace Examples
{
    /// <summary>
    /// Lists the signing certificates the current user's store offers, those a card in a reader
    /// confirms, and the identity a principal takes from the first one.
    /// </summary>
    public static class SmartCardExample
    {
        public static void Run()
        {
            // Windows always has the user's personal store; Mono makes it on the first write.
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser)) store.Open(OpenFlags.ReadWrite);
            var certificates = new Security(false).GetAvailableCertificates();
            Console.WriteLine("Accepted certificates in the current user's store: " + certificates.Length);
            foreach (var cert in certificates)
            {
                Console.WriteLine("  {0}  {1}  {2}  {3}", cert.Thumbprint, cert.GetDisplayName(), cert.GetEmailAddress(), cert.GetUpnName());
            }
            Console.WriteLine("Confirmed by a card in a reader: " + new Security().GetAvailableCertificates().Length);
            var principal = certificates.Length > 0 ? new SmartCardPrincipal(certificates[0]) : new SmartCardPrincipal();
            Console.WriteLine("Principal: name '{0}', authenticated {1}, status {2}", principal.Identity.Name, principal.Identity.IsAuthenticated, principal.authStatus);
        }
    }
}
