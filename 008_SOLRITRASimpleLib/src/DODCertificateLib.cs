/*
 * Checks the local machine and current user root stores for a certificate with a fixed thumbprint,
 * and can install a copy embedded in the assembly into the current user's root store.
 * MissingDODRootCert looks in LocalMachine first and in CurrentUser second.
 * InstallDODRootCertificate copies the embedded resource to a temporary file, loads the
 * certificate from it, hands it to InstallCertificate and then deletes the file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows;


namespace SOLRITRA.SimpleLib
{
    public static class DODCertificateLib
    {
        public const string ThumbPrint = "D73CA91102A2204A36459ED32213B467D7CE97FB";

        /// <summary>
        /// Returns true only when neither store holds a match. Any exception during the lookup is
        /// reported as false, which is the same answer as a found certificate. Find is called with
        /// validOnly set to true, so a matching certificate that fails validation counts as
        /// missing.
        /// </summary>
        public static bool MissingDODRootCert()
        {
            try
            {
                X509Certificate2 DODCertificate = null;

                X509Store Store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                Store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection Collection = Store.Certificates.Find(X509FindType.FindByThumbprint, ThumbPrint, true);
                Store.Close();

                foreach (X509Certificate2 Cert in Collection)
                {
                    DODCertificate = Cert;
                }

                if (DODCertificate != null)
                {
                    return false;
                }

                Store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                Store.Open(OpenFlags.ReadOnly);
                Collection = Store.Certificates.Find(X509FindType.FindByThumbprint, ThumbPrint, true);

                foreach (X509Certificate2 Cert in Collection)
                {
                    DODCertificate = Cert;
                }

                Store.Close();

                if (DODCertificate != null)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        public static void InstallDODRootCertificate()
        {
            // GetManifestResourceStream returns null when no resource has this name, so the copy
            // below works only if the file is embedded under exactly this name.
            Stream ResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RMS.SimpleLib.DODROOTCA3.cer");
            // The temporary file goes into the application's base directory, so that directory
            // must be writable, and File.Create overwrites any file of the same name there.
            string TempFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DODROOTCA3.cer");

            using (ResourceStream)
            using (FileStream CACertFile = File.Create(TempFile))
            {
                ResourceStream.Seek(0, SeekOrigin.Begin);
                ResourceStream.CopyTo(CACertFile);
            }

            X509Certificate2 DODCertificate = new X509Certificate2(X509Certificate.CreateFromCertFile(TempFile));

            // InstallCertificate shows a message box instead of throwing when it fails, so the
            // temporary file is deleted in either case.
            InstallCertificate(DODCertificate, StoreName.Root, StoreLocation.CurrentUser);

            File.Delete(TempFile);
        }
        /// <summary>
        /// Opens the store for read-write and adds the certificate. Any failure to open or add is
        /// shown in a MessageBox rather than passed to the caller.
        /// </summary>
        public static void InstallCertificate(X509Certificate2 installationCert, StoreName storeName, StoreLocation storeLocation)
        {
            try
            {
                X509Store store = new X509Store(storeName, storeLocation);
                store.Open(OpenFlags.ReadWrite);

                store.Add(installationCert);

                store.Close();
            }
            catch(Exception e)
            {
                MessageBox.Show("Failed to install Certificate: \n" + e.Message);
            }
        }
    }
}
