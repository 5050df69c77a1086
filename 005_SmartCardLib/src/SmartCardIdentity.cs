/*
 * Fixed IIdentity for a certificate user: name, email and an authenticated flag are set only by
 * the constructors, and AuthenticationType is always "X509". The parameterless and two-argument
 * constructors leave the identity unauthenticated, and the parameterless one also leaves name and
 * email null.
 */
using System.Security.Principal;
namespace SmartCard.Lib
{
    public class SmartCardIdentity : IIdentity
    {
        private readonly string userName;
        private readonly bool isAuthenticated;
        private readonly string userEmail;
        public SmartCardIdentity() { }
        public SmartCardIdentity(string userName, string email) { this.userEmail = email; this.userName = userName; }
        public SmartCardIdentity(string userName, string email, bool isAuthenticated) { this.userEmail = email; this.userName = userName; this.isAuthenticated = isAuthenticated; }

        public string AuthenticationType => "X509";

        public bool IsAuthenticated => this.isAuthenticated;

        public string Name => this.userName;
        public string Email => this.userEmail;
    }
}
