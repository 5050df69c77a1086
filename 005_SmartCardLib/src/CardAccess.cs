/*
 * Declares the Windows smart card and CryptoAPI entry points, with the numeric constants passed to
 * them. Each handle these calls return is an input to the next: a PC/SC context lets you list
 * readers and connect to a card. The card's ATR, read from its status, names its card type, and
 * the card type names its cryptographic provider. A provider context then yields a user key, and
 * the key yields its certificate. Every context and card handle that is opened has a matching
 * release or disconnect call here.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace SmartCard.Lib
{
    /// <summary>
    /// The PC/SC (winscard) and CryptoAPI (advapi32) calls that Security uses. Where winscard.dll
    /// does not exist the first call throws DllNotFoundException, which GetAvailableCertificates
    /// treats like a machine without readers.
    /// </summary>
    public static class CardAccess
    {
        /// <summary>
        /// Values from winscard.h, winsmcrd.h and wincrypt.h.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// Every winscard function returns an int status, and only 0 means success.
            /// </summary>
            public const int SCARD_S_SUCCESS = 0;
            public const uint SCARD_SCOPE_SYSTEM = 2;
            /// <summary>
            /// Shared mode leaves the card open to other applications while it is connected.
            /// </summary>
            public const uint SCARD_SHARE_SHARED = 2;
            /// <summary>
            /// T0 and T1 are bit flags, so passing T0 | T1 (3) lets the driver choose either
            /// protocol.
            /// </summary>
            public const uint SCARD_PROTOCOL_T0 = 0x1;
            public const uint SCARD_PROTOCOL_T1 = 0x2;
            /// <summary>
            /// Disposition for SCardDisconnect: the card is neither reset nor ejected.
            /// </summary>
            public const uint SCARD_LEAVE_CARD = 0;
            /// <summary>
            /// Card state: a card is present and a protocol is selected.
            /// </summary>
            public const int SCARD_SPECIFIC = 6;
            /// <summary>
            /// Asks SCardGetCardTypeProviderName for the card type's CSP name, which is the form
            /// CryptAcquireContext takes as pszProvider.
            /// </summary>
            public const uint SCARD_PROVIDER_CSP = 2;
            /// <summary>
            /// Asks CryptGetKeyParam for the certificate that goes with the key.
            /// </summary>
            public const uint KP_CERTIFICATE = 26;
        }

        /// <summary>
        /// Both reserved pointers are passed as IntPtr.Zero. The context handle it returns is used
        /// by the other SCard calls until SCardReleaseContext.
        /// </summary>
        [DllImport("winscard.dll", SetLastError = true)]
        public static extern int SCardEstablishContext(uint dwScope, IntPtr pvReserved1, IntPtr pvReserved2, out IntPtr phContext);

        [DllImport("winscard.dll", SetLastError = true)]
        public static extern int SCardReleaseContext(IntPtr hContext);

        /// <summary>
        /// The ANSI form: mszReaders receives NUL-separated reader names ending in a double NUL.
        /// </summary>
        [DllImport("winscard.dll", EntryPoint = "SCardListReadersA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SCardListReaders(IntPtr hContext, string mszGroups, byte[] mszReaders, ref uint pcchReaders);

        /// <summary>
        /// The card handle it returns goes to SCardStatus and then to SCardDisconnect.
        /// </summary>
        [DllImport("winscard.dll", EntryPoint = "SCardConnectA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SCardConnect(IntPtr hContext, string szReader, uint dwShareMode, uint dwPreferredProtocols, ref IntPtr phCard, ref IntPtr pdwActiveProtocol);

        [DllImport("winscard.dll", SetLastError = true)]
        public static extern int SCardDisconnect(IntPtr hCard, uint dwDisposition);

        /// <summary>
        /// pbAtr is passed by reference to its first byte, so the native code fills the caller's
        /// array. pcbAtrLen goes in as the buffer size and comes back as the ATR length.
        /// </summary>
        [DllImport("winscard.dll", EntryPoint = "SCardStatusA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SCardStatus(IntPtr hCard, string szReaderName, ref int pcchReaderLen, ref int pdwState, ref int pdwProtocol, ref byte pbAtr, ref int pcbAtrLen);

        /// <summary>
        /// rgquidInterfaces and cguidInterfaceCount are plain ints, so passing 0 for both applies
        /// no interface filter and lists only by ATR.
        /// </summary>
        [DllImport("winscard.dll", EntryPoint = "SCardListCardsA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SCardListCards(IntPtr hContext, byte[] pbAtr, int rgquidInterfaces, int cguidInterfaceCount, StringBuilder mszCards, ref uint pcchCards);

        [DllImport("winscard.dll", EntryPoint = "SCardGetCardTypeProviderNameA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SCardGetCardTypeProviderName(IntPtr hContext, string szCardName, uint dwProviderId, StringBuilder szProvider, ref uint pcchProvider);

        /// <summary>
        /// Returns false on failure; because SetLastError is true, Marshal.GetLastWin32Error gives
        /// the reason.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "CryptAcquireContextA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptAcquireContext(ref IntPtr phProv, string pszContainer, string pszProvider, uint dwProvType, uint dwFlags);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptGetUserKey(IntPtr hProv, uint dwKeySpec, ref IntPtr phUserKey);

        /// <summary>
        /// pcbDataLen is in/out. Calling with a null pbData returns the size needed, so a second
        /// call can fill a buffer of that size.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptGetKeyParam(IntPtr hKey, uint dwParam, byte[] pbData, ref uint pdwDataLen, uint dwFlags);

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool CryptReleaseContext(IntPtr hProv, uint dwFlags);
    }
}
