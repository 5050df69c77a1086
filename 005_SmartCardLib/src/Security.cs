/*
 * Finds signing certificates in the current user's personal store and, if asked, keeps only those
 * that match a certificate read from a card in an attached reader. GetCertificatesFromStore does
 * the store filtering and feeds the picker, the thumbprint lookup and GetAvailableCertificates.
 * When the reader check is on, GetAvailableCertificates first calls GetCardInfoList. That method
 * uses the smart card API to list each reader with its card type and CSP provider name. It then
 * opens each card's key container through that provider, reads the certificate and matches it to
 * store certificates by serial number. The only instance state is the reader-check flag, fixed at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using static SmartCard.Lib.CardAccess;
namespace SmartCard.Lib
{
    public class Security
    {
        /// <summary>
        /// Defaults to true, so the parameterless constructor always cross-checks against inserted
        /// cards.
        /// </summary>
        private readonly bool ensureCardReaders = true;
        public Security() { }
        public Security(bool enforceReaderConfirmation)
        {
            this.ensureCardReaders = enforceReaderConfirmation;
        }
        /// <summary>
        /// Gets the appropriate RMS certificates from the current user's certificate store
        /// </summary>
        /// <returns>Enumerable of X509Certificate2 objects</returns>
        private static IEnumerable<X509Certificate2> GetCertificatesFromStore()
        {
            // The Where filter is deferred: it runs, and reads DateTime.Now, each time the caller
            // enumerates the result.
            IEnumerable<X509Certificate2> certs = null;
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                // OpenExistingOnly makes Open throw rather than create the store if it does not
                // exist.
                store.Open(OpenFlags.OpenExistingOnly);
                // Find is called with validOnly false, so no chain check is done. Candidates must
                // have the DigitalSignature key usage, a simple name starting with "DOD", a
                // validity window containing the current local time, and an associated private
                // key.
                certs = store.Certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false).OfType<X509Certificate2>()
                    .Where((X509Certificate2 c) => c.GetNameInfo(X509NameType.SimpleName, true).StartsWith("DOD") && c.NotAfter >= DateTime.Now && c.NotBefore <= DateTime.Now && c.HasPrivateKey);
            }
            return certs;
        }
        /// <summary>
        /// Show the Certificate picker to the user
        /// </summary>
        /// <returns>Selected X509Certificate2 object or null</returns>
        public static X509Certificate2 SelectCertificatesFromStore(string thumbprint)
        {
            // Copying into a List forces the deferred filter to run once, so the indexed swap
            // below works on a fixed snapshot.
            List<X509Certificate2> certs = new List<X509Certificate2>(Security.GetCertificatesFromStore());
            if ((certs?.Count ?? 0) > 0)
            {
                if (!string.IsNullOrEmpty(thumbprint))
                {
                    try
                    {
                        int idx = -1;
                        for (int i = 0; i < certs.Count; i++)
                        {
                            // string.Equals is ordinal and case-sensitive, and .NET reports
                            // Thumbprint in upper-case hex, so a lower-case argument never
                            // matches.
                            if (certs[i].Thumbprint.Equals(thumbprint)) { idx = i; break; }
                        }
                        //Move the requested thumbprint to the end of the list
                        (certs[certs.Count - 1], certs[idx]) = (certs[idx], certs[certs.Count - 1]);
                    }
                    catch
                    {

                    }
                }
                // show the certificate selection, default to the first item
                return X509Certificate2UI.SelectFromCollection(new X509Certificate2Collection(certs.ToArray()),
                    "Select a Certificate for RMS login",
                    "Select the certificate that is linked to your RMS account.",
                    X509SelectionFlag.SingleSelection)
                    .Cast<X509Certificate2>()
                    .FirstOrDefault();
            }
            // Returns null when no store certificate passes the filter. When certificates exist
            // but the user cancels the picker, FirstOrDefault above also yields null.
            return null;
        }
        /// <summary>
        /// Get a specific Certificate from the store by its Thumbprint. Thumbprint must be upper-case
        /// </summary>
        /// <param name="thumbprint">string</param>
        /// <returns>X509Certificate2 object or null</returns>
        public static X509Certificate2 GetCertificate(string thumbprint)
        {
            // Uses ordinal == on the thumbprint, so case matters. It returns null when no filtered
            // certificate matches.
            return Security.GetCertificatesFromStore()
                .FirstOrDefault(c => c.Thumbprint == thumbprint);
        }
        public static void ClearPINCache(X509Certificate2 certificate)
        {
        }

        /// <summary>
        /// Frees the key handle that CryptGetUserKey opens in GetAvailableCertificates.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool CryptDestroyKey(IntPtr hKey);

        /// <summary>
        /// Returns store certificates, limited to those whose serial number equals that of a
        /// certificate stored on an inserted card when the reader check is on.
        /// </summary>
        public X509Certificate2[] GetAvailableCertificates()
        {
            // get all appropriate certificates
            List<X509Certificate2> certs = new List<X509Certificate2>(GetCertificatesFromStore());
            if (!ensureCardReaders)
            {
                // With the reader check off, every filtered store certificate is returned, card or
                // no card.
                return certs.ToArray();
            }
            List<SimpleCardInfo> cl = null;
            try
            {
                // GetCardInfoList throws when there is no smart card context or no reader is
                // listed.
                cl = GetCardInfoList().ToList();
            }
            catch (Exception e)
            {
                // Any failure while listing readers gives an empty list, so the method then
                // returns an empty array rather than throwing.
                cl = new List<SimpleCardInfo>() { };
            }
            List<X509Certificate2> result = new List<X509Certificate2>();
            foreach (var card in cl)
            {
                // Readers with no card, or whose card type or provider could not be resolved, keep
                // a null ProviderName and are skipped.
                if (!string.IsNullOrEmpty(card.ProviderName))
                {
                    IntPtr phProv = IntPtr.Zero;
                    uint flags = 0;
                    IntPtr phKey = IntPtr.Zero;

                    // A container name of the form \\.\ReaderName\ asks the CSP for the default
                    // key container on the card in that reader.
                    string cardReaderName = $@"\\.\{card.ReaderName}\";
                    uint nBufferSize = 0;
                    try
                    {
                        bool result1 = CryptAcquireContext(ref phProv, cardReaderName, card.ProviderName, 1, flags);
                        if (!result1) { throw new SmartCardException("Error on CryptAcquireContext", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        result1 = CryptGetUserKey(phProv, 1, ref phKey);
                        if (!result1) { throw new SmartCardException("Error on CryptGetUserKey", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        // This is the first of two calls. With a null buffer it only writes the
                        // certificate's byte length into nBufferSize, and a zero length counts as
                        // failure.
                        result1 = CryptGetKeyParam(phKey, Constants.KP_CERTIFICATE, null, ref nBufferSize, 0);
                        if (!result1 || nBufferSize == 0) { throw new SmartCardException("Error on CryptGetKeyParam", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        byte[] pbData = new byte[nBufferSize];
                        result1 = CryptGetKeyParam(phKey, Constants.KP_CERTIFICATE, pbData, ref nBufferSize, 0);
                        if (!result1) { throw new SmartCardException("Error on CryptGetKeyParam", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        // The buffer holds the encoded certificate taken from the card key; it is
                        // parsed only to read its serial number.
                        var cert = new X509Certificate2(pbData);
                        var serial = cert.SerialNumber;
                        // The store instance, not the card copy, is added, so callers get the
                        // object that passed the store filter.
                        var c = certs.FirstOrDefault(x => x.SerialNumber == serial);
                        if (c != null) { result.Add(c); }
                    }
                    catch (Exception e)
                    {
                        // Any failure on one card skips only that card; the finally block below
                        // still runs.
                        continue;
                    }
                    finally
                    {
                        // The key handle is destroyed only if one was obtained, and always before
                        // the provider context it belongs to is released.
                        if (phKey != IntPtr.Zero) { CryptDestroyKey(phKey); }
                        CryptReleaseContext(phProv, flags);
                    }
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Returns one entry per reader named by the smart card subsystem, with CardName and
        /// ProviderName filled in where they could be resolved.
        /// </summary>
        public SimpleCardInfo[] GetCardInfoList()
        {
            IntPtr phContext = IntPtr.Zero;
            uint pchReaders = 0;
            Dictionary<string, SimpleCardInfo> cardList = new Dictionary<string, SimpleCardInfo>();
            try
            {

                //Establish context.
                int returnValue = SCardEstablishContext(Constants.SCARD_SCOPE_SYSTEM, IntPtr.Zero, IntPtr.Zero, out phContext);
                if (returnValue != Constants.SCARD_S_SUCCESS)
                {
                    throw new SmartCardException("Error on SCardEstablishContext", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()));
                }
                //To just list readers, command is SCardListReaders(phContext, null, null, ref pchReaders). When passing null for pointer to readers, number of readers is returned in pchReaders.
                returnValue = SCardListReaders(phContext, null, null, ref pchReaders);
                // This first call passes a null buffer to get the required length in characters. A
                // zero length is treated as failure, which GetAvailableCertificates turns into an
                // empty result.
                if (returnValue != Constants.SCARD_S_SUCCESS || pchReaders == 0) { throw new SmartCardException("Error on SCardListReaders", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                //Get all readers.
                byte[] mszReaders = new byte[pchReaders];
                returnValue = SCardListReaders(phContext, null, mszReaders, ref pchReaders);
                if (returnValue != Constants.SCARD_S_SUCCESS) { throw new SmartCardException("Error on SCardListReaders", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }

                //mszReaders contains the output of SCardListReaders as defined above
                string readers = new ASCIIEncoding().GetString(mszReaders);
                char splitchar = '\0';
                int nextindex = -1;
                int currentLength = (int)pchReaders;
                // The buffer holds NUL-terminated names followed by one extra NUL. For "A\0B\0\0"
                // with length 5: take "A", length becomes 3, rest "B\0\0"; take "B", length
                // becomes 1, rest "\0"; the loop stops.
                while (readers[0] != splitchar)
                {
                    nextindex = readers.IndexOf(splitchar);
                    string rdrname = readers.Substring(0, nextindex);
                    // Dictionary.Add throws on a repeated reader name, and that exception escapes
                    // the method.
                    cardList.Add(rdrname, new SimpleCardInfo() { ReaderName = rdrname });
                    currentLength -= rdrname.Length + 1;
                    readers = readers.Substring(nextindex + 1, currentLength);
                }

                // Only properties of the stored objects change inside the loop, so enumerating
                // Keys while updating them is allowed.
                foreach (var key in cardList.Keys)
                {
                    IntPtr SCARD_PROTOCOL_RAW = IntPtr.Zero;
                    IntPtr ActiveProtocol = IntPtr.Zero;
                    int pcchReaderLen = 0;
                    int pdwState = 0;
                    int pdwProtocol = 0;
                    // 33 bytes is the maximum ATR length that the smart card API returns.
                    int ATR_LEN = 33;
                    byte[] Atr = new byte[33];

                    try
                    {
                        returnValue = SCardConnect(phContext, key, Constants.SCARD_SHARE_SHARED, Constants.SCARD_PROTOCOL_T0 | Constants.SCARD_PROTOCOL_T1, ref SCARD_PROTOCOL_RAW, ref ActiveProtocol);
                        // A failed connect, for example an empty reader, skips the reader. The
                        // finally block still calls SCardDisconnect.
                        if (returnValue != Constants.SCARD_S_SUCCESS) { continue; }
                        returnValue = SCardStatus(SCARD_PROTOCOL_RAW, key, ref pcchReaderLen, ref pdwState, ref pdwProtocol, ref Atr[0], ref ATR_LEN);
                        // The card must be in the SCARD_SPECIFIC state, ready with a protocol
                        // chosen, or the reader is skipped.
                        if (returnValue != Constants.SCARD_S_SUCCESS || pdwState != Constants.SCARD_SPECIFIC) { throw new SmartCardException("Error on SCardStatus", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        pchReaders = 0;
                        // The ATR is used to look up the registered card type name, with the same
                        // size-then-fill pattern; pchReaders is reused only as the length.
                        returnValue = SCardListCards(phContext, Atr, 0, 0, null, ref pchReaders);
                        if (returnValue != Constants.SCARD_S_SUCCESS || pchReaders == 0) { throw new SmartCardException("Error on SCardListCards", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        System.Text.StringBuilder cardname = new System.Text.StringBuilder(Convert.ToInt32(pchReaders));
                        returnValue = SCardListCards(phContext, Atr, 0, 0, cardname, ref pchReaders);
                        if (returnValue != Constants.SCARD_S_SUCCESS) { throw new SmartCardException("Error on SCardListCards", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        string card = cardname.ToString();
                        // CardName is stored before the provider lookup, so a card whose provider
                        // lookup fails keeps its name but has a null ProviderName.
                        cardList[key].CardName = card;
                        pchReaders = 0;
                        // Asks for the CSP registered for this card type; GetAvailableCertificates
                        // passes that name to CryptAcquireContext.
                        returnValue = SCardGetCardTypeProviderName(phContext, card, Constants.SCARD_PROVIDER_CSP, null, ref pchReaders);
                        if (returnValue != Constants.SCARD_S_SUCCESS || pchReaders == 0) { throw new SmartCardException("Error on SCardGetCardTypeProviderName", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        cardname = new System.Text.StringBuilder(Convert.ToInt32(pchReaders));
                        returnValue = SCardGetCardTypeProviderName(phContext, card, Constants.SCARD_PROVIDER_CSP, cardname, ref pchReaders);
                        if (returnValue != Constants.SCARD_S_SUCCESS) { throw new SmartCardException("Error on SCardGetCardTypeProviderName", new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error())); }
                        cardList[key].ProviderName = cardname.ToString();
                    }
                    catch (SmartCardException)
                    {
                        // Only SmartCardException is absorbed per reader; any other exception
                        // propagates after the disconnect and context release.
                        continue;
                    }
                    finally
                    {
                        // SCARD_LEAVE_CARD disconnects without resetting or ejecting the card, so
                        // the CSP can open it afterwards.
                        SCardDisconnect(SCARD_PROTOCOL_RAW, Constants.SCARD_LEAVE_CARD);
                    }
                }
            }
            finally
            {
                // The context is released on every path, including after a throw.
                SCardReleaseContext(phContext);
            }
            return cardList.Values.ToArray();
        }
    }

    /// <summary>
    /// Per-reader record. ReaderName is always set, while CardName and ProviderName are null until
    /// GetCardInfoList resolves them.
    /// </summary>
    public class SimpleCardInfo
    {
        public string ReaderName;
        public string ProviderName;
        public string CardName;
    }
}
