/*
 * Plain holder for OAuth client credentials: credential type, tenant, client and secret
 * identifiers, plus a service mailbox, a redirect target and an expiry. The last three have
 * initializer defaults, so a new instance already carries values for them, while the other fields
 * start null.
 */
using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects.CustomDataObjects
{
    public class OAUTH_CREDENTIALS_do
    {
        public string credential_type { get; set; }
        public string tenant_id { get; set; }
        public string client_id { get; set; }
        public string client_secret_value { get; set; }
        public string client_secret_id { get; set; }
        public string service_email { get; set; } = "helpdesk@support.example";
        public string redirect_uri { get; set; } = "https://login.microsoftonline.com/common/oauth2/nativeclient";
        public DateTime credential_expiration { get; set; } = new DateTime(2027,8,1);
    }
}
