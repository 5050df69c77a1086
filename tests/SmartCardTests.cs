/*
 * Tests the smart-card library against the current user's personal certificate store, using three
 * PFX certificates embedded as Base64. Load turns a PFX into a certificate with a persisted,
 * exportable user key. Install adds a certificate to the store either with its key or as a
 * public-only copy, and under Mono also writes the key into the CSP container that Mono's store
 * reads. Uninstall removes certificates and deletes those containers. The first test installs
 * certificates, queries Security and uninstalls in a finally block, so the installed entries are
 * removed even after a failed assertion. The second builds principals and identities from a loaded
 * certificate without installing it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using SmartCard.Lib;
using Xunit;

namespace RMS.Tests
{
    // Tests that add certificates to the current user's store run one at a time.
    [Collection("CurrentUserCertificateStore")]
    public class SmartCardTests
    {
        // Self-signed test certificates (RSA 1024, key usage DigitalSignature, PFX password "x"):
        // DOD accepted (e-mail and UPN in the alternative name), OTHER a non-DOD issuer, EXPIRED ended in 2001.
        const string Dod = "MIIGHwIBAzCCBeUGCSqGSIb3DQEHAaCCBdYEggXSMIIFzjCCAs4GCSqGSIb3DQEHBqCCAr8wggK7AgEAMIICtAYJKoZIhvcN"
            + "AQcBMBsGCiqGSIb3DQEMAQMwDQQIbkGcwQ/ojMoCAQGAggKIh/FVxw9tOTf2oCU3k/RTk5wjGEaMOWDzfLfBcydVlf3g7Oiz"
            + "RgyhEd8sjanNyQqjd5t9cEWs+nF0I/Ss44NpoZFsHGe2Q3KCJtnfGVoI3bj97BzaAZhsvdvn+QF7Q9fA/LIrBRFHIf1u8Wkx"
            + "AMRiaKoESa5GOopUp6ndX2th3/At7+Xu9EUjNa5H2ZXAFcdRgbqU+cQOhZ2tamGQ4Uz4C7n81JheENH6OC2IZLAveZbiw9LO"
            + "BM/1cbw26uNKbFajs9zUE3ok2Vxp+BU/EAjflWJ0N0PXuo0IaUQ/wpQK34vFlDCBPKpvIps/hcPVC8PISonYCQN3rzKUbT6u"
            + "zjBNiIqEe3TkTLHIKvu+hdOXZYcjSfQ9ATYQ8Pq2q6F6hqNdT7pvNbCHpPEkMRI6t7K1G++82HE5gYC/Xe8k2xuXHzLU4eZn"
            + "XigGrkb9qEU3ZejjOSZrVp08eQILqtk5tsHC37UUhdHjNvAIlUHqSzmD9P6o+0WwjN/bMDgdZgX5LromSRYGF8VSNhocQMgq"
            + "H/6yNgQt7KuOLW/ctK+kjdWvEYQRE0TiOaBKVv7MfPL6l8g4umN7WW8slaSUqVaOvR1XL/sDn+oinEX0RiLVh1nvsBHAlBi9"
            + "a2A0tqFP/XklflYXCqpyXwTz2pUXO41WxkvlrwpPFAqd2rl3/SLzWTtpim6EJ7N7sbgjICnmjHDgVrOcNMOmKHh5juzI7Ff4"
            + "Z2PCskZcY8w3GA+YgZP3Fawsg9Kgxnz5efLMAKYzBE0jGyyjHWb4jBvgnvJyNqkCL8/BH05m+OYwZNBOt1T75h06UwOHiiGX"
            + "X2NmebCdocVJSEYsj8D+yrjt3Kg6GysNng4TiGNpsxcenUI1MIIC+AYJKoZIhvcNAQcBoIIC6QSCAuUwggLhMIIC3QYLKoZI"
            + "hvcNAQwKAQKgggKlMIICoTAbBgoqhkiG9w0BDAEDMA0ECNew9pPML6a9AgEBBIICgAFWAgeZtdad7i6Mp2RJg2tlKUsIErKw"
            + "XKvjPvSxiOzxXbNg5OL3t76gZfrZCnyMqStO4Hi90hoV/Z3setI/liIlhQ3tWjsi0mLz6NaEabB0v/01rNFar+xBJNodKnQU"
            + "sZz79Bti07cO5BCw87E91HZRqCuHFO58zcnpI7THWjwLlMQNfzWuYsgHmb+1syXKo6oUB/9r/bOKurLw7Owcvkp9Ln++m1Zn"
            + "zlzT1gJdvS39k32VX/1yUbGuIoYlmiLGj9gTttSdeuWYQEoRCxbt6JzNGR5doif7kflJHaI3RbFWXP+xyi92tVghGx4nZhgb"
            + "6Q2hHQq+ryPAJ7H4jonVd7X/Hsohu9qrTsCvocTDX84+rU+qynghgn4UgKUJSnJp/j+ADCNhr49/yKh8FzRCkGtK45Rcu0EF"
            + "s85BaYYA/akNEtbMBVJ4APhS4zoZ4JGWgZnXxuph2XbPkE8ItqN0l99P3wg0Nxe2zrHl1fVjeT+k0dhyI2P5cFxvTvsxSqO6"
            + "OESX9vQyPxV72oa+SJQWXhd8DakK+C/PXh+FUgFP4tuBM91OoAyhJdR8tVjHR9wET0wb9/3YF1OUosOwjfbs6OSeOWoNVMDm"
            + "ZEQy7JKeJsR8bLZbLP4EOUmv8JedNnNeTzVs8DVuMrTesTCc/iqJw9l4iro33q7khuq7K8jBZESyNeaACYnwz8PciLZpSI3Y"
            + "oGf7YozGnYnv6OXakb73GywY0k50zYHIQmYlr+2itzDET2HRe1kCwa12Aw99Q+15T2MsjLqfBc1wP1it8iqi6UeLMJ/6Zene"
            + "8B+u4vj644BFGu+DKke/qKYMo6XmtonZJOxdrUDaOYtxyWLHOaSxZpQxJTAjBgkqhkiG9w0BCRUxFgQUjYN/duzmwHWxL2or"
            + "jeIu2GD90jwwMTAhMAkGBSsOAwIaBQAEFE2WPNnx+x+TnrdAr/WfuNpl2bbJBAikF06tM5D+LwICCAA=";
        const string Other = "MIIF3wIBAzCCBaUGCSqGSIb3DQEHAaCCBZYEggWSMIIFjjCCAo4GCSqGSIb3DQEHBqCCAn8wggJ7AgEAMIICdAYJKoZIhvcN"
            + "AQcBMBsGCiqGSIb3DQEMAQMwDQQI9YQnpX/h9N8CAQGAggJIhobEn6ybjd59tGLWzBc/7NXRCtXxRriYpDZBTnfD7Ajxasxq"
            + "F2MkIZZpN2x1qpU6wliDuKQudfzFTeGVNfdBRdcMbQhOtIOxYTeI81VZPA4dBHuEy7jTa8WB0a6xw8MIY7di+cUnpq+3AXH7"
            + "PkQE/d7vWoRTmUDI2UPY20Xx2ibhWSK4WukxSYqeD7Eejbe5oCvAeipXBpQdWh9fHz25UV0plbaKgLwg0zb4emExykf8aPMd"
            + "2U8qsePAAR8u+vvz9Td94Hsr4ffftdEf9XRr5Wm8Dxy2MaH+6aiKzhZmnehicSkHvzey+gdtL1+ZVul+NeO01ut8HwTsUDho"
            + "3lxyejVNp309W6KtGctJgTZm9+EQYTxZyElropczE7BeRVaSHflTjWsBMXKJ6aUKF9gPCsFXrSaLKSzfU5oV7Ym+BW3Uyg9E"
            + "07yCiCV8zkQn7ClYXSavpYZI7cu2ahzkG/duUROJuBsef0Yuqw50msQDrxjSOYUtNprtp2MmVN8AERG89RZdVasge/q8IJOf"
            + "ErMoW4K9UBYiLGpfqc58Ez3ue9CFd9+SG302P15/l1QpCVbxiNRiYLy2+SBWwohSoz1iwkVdz2cF/oUF11jlgC80sxkvt5u2"
            + "uPDHVjiLB7Is7+5HWb+FPMeXB5I2jEkXqDNKDALQyEBnKBi+C8WqC0kAIiABiear8v8N5F5X3jkRkL02cAGtn0b5vnE63Tlp"
            + "g039Q1GVRknySilEs+1em1wD9Ty3e2xMfDae9DUaiAsuPX2Gr52Sp3ahqKkwggL4BgkqhkiG9w0BBwGgggLpBIIC5TCCAuEw"
            + "ggLdBgsqhkiG9w0BDAoBAqCCAqUwggKhMBsGCiqGSIb3DQEMAQMwDQQIOgl0RsQ0k+wCAQEEggKArHi5Vdnw5bGUCQklEtqk"
            + "pXxBvi1DF/ai/1e9+book15yE5tdOsMTT3QcOfLLxmtpZFdWZFpH1iOywDAk+tzkWoYeccGyPIxjxrI+VwVNpjaQPCJBenai"
            + "7a3APesFN2sFrzohDwjHrv8RnJ4kVgJ++9j1NTX8Qfht/I0V5iqUajCHoFKz/OloSGiMpy/sa9dCwzTUkc+v/xkf8W87qdQU"
            + "v38+275MXvfQppu4QV1M7PauNpC8KihIJ2jqmngePqLOVE5gqoWHVk2P3GzafPhLqFR18oGBNIdH7vAkvZ407ddc0/QgEifP"
            + "qL5xHACUzeByPaVUzgyli0udc9wWvYiGUaLbCBeQLPKzfVLIDZOtwuphUq7rrti8UN+WeldG0+gUCXQgvuY1f6/wwsrcCXz6"
            + "oEtOojk4y7M0ZHinS4+58A2R5WGXTcFEP1Sig1l+CkQErLqrrvLaphkHyyPDNX0FvkYEjVWqvzEUQeBmbmkgLRMJUJ8gSyxg"
            + "mAB+bY/8oCMfYU3Wqbnu5Egjt73jfcki0PBY0YXM9s6yJBbxI6pVCIITgv71nNYa9eBgZk2kYcYj2dVoRB1+jdVyUl1QNfCK"
            + "oUs1gUCue/xID44lZd+7TDh9vqjEzalB6WnK7NVkVoO887bcdZVz4JXvkuGqFnljzo7l/P/pqhwDnI0nxedGvqJQoyrX96zA"
            + "OX3V55KxAqIbcyr0zO0NM+f76RNx6IGeb2pNbCY1DmfuCeDBEs0Xn5skVpvlLMBNggSCm/oCZCc/9/3raPL0jrC9cky3s2MP"
            + "1KyYJF7BdDRz9rV2XTAJ/LGSGRJ3zj3MLEeg32oskbbAJ2d/IszP7f4QMT1Sik2thDElMCMGCSqGSIb3DQEJFTEWBBQ0Dnsa"
            + "RZNAOaZe5hI414NL3YyNxjAxMCEwCQYFKw4DAhoFAAQUIlkP7lmf+Dr0ASOVhEFynUDyqpEECAgfPzS40zy9AgIIAA==";
        const string Expired = "MIIF1wIBAzCCBZ0GCSqGSIb3DQEHAaCCBY4EggWKMIIFhjCCAoYGCSqGSIb3DQEHBqCCAncwggJzAgEAMIICbAYJKoZIhvcN"
            + "AQcBMBsGCiqGSIb3DQEMAQMwDQQIvcaPRWsyg4MCAQGAggJAszhR6Q/y78Fal7miKZf29NGpuzdxszrldzGVdIvw+rCBdzIb"
            + "8WK3M3AudB+H/E8UD2QuVSZQr4eFmqjNmX+nii9ksufOl5+ACxJSiB2lymeSx/VtAfVev9BvW6TVDme2SHMq/lkbJxrP+Fpw"
            + "a0IyKw3WLlzyI8nzvYUlDjnB5Ydya2ueHJzLWkGrwobrRvxuqEQ5Od5oYj2plyM6C/WfLJ05HvB+th8XkVEgwXaim539lZDZ"
            + "NJQA0EQy8fHmXJsXkir9a0Pqs7vLgJpUXwXE6fVATgVhqnSecBiIbtYqeHCk9evPQF7UXEFhjyXU/77qYfqmhXYo0rO2Ae4d"
            + "Lsa0LH4kJn5YLad7bg/X/4Ry8GVen2zt3PqBcgo4WomWT2zFZY24jMLTzcsD1J++plnLIqt0PhSXuO2EHeMh89t6jC4WCrwh"
            + "jiXw228V3iYjkz16g8DN+9T8wFLvPufYEYVvxC3QvR/XQOrLiwzd727CnNnPw5VlUI5e8M78FdCoPhV4Mt+3XEoCmBUG9k4J"
            + "p67COC1Ie5mdQl38Y5z1N8CNHuXCof9KCQ38jS6wj6wAQzc1v334uMLgRqUk03HjY1NMpcPOSZjZTJD2NmpUAvD5GpqbXvbY"
            + "ue078o5BccJizc00l2SC+k/6rgX0OCdamHERFzB8D+jadVxUjgYmAohajWHqPfYhFfKGrmTMG5c8M2QEj/oPc7fK5rJ5s7gL"
            + "gUVnKBChIAOWG22SICynm2+Ad01gUVH9cBGghBvADZ/IONxdMIIC+AYJKoZIhvcNAQcBoIIC6QSCAuUwggLhMIIC3QYLKoZI"
            + "hvcNAQwKAQKgggKlMIICoTAbBgoqhkiG9w0BDAEDMA0ECE00SRrSE2utAgEBBIICgJmuZ62oq5HYGFALn4n0thr8UnGWJZ2Q"
            + "f3uB2+H6G5Hd4MHhIe772FblN7uRuxdkUXhLQQq7LD7CCU2HRVuDljXI3c4HmoYXDuiIQDy0SwtDGj1olta1zJlW5KIbnrwD"
            + "4wco6Du3Y5uxvZPcEaXQ8H4PuQO8sJmbLR+iQhix1K9IJa32Xr9BdCEFTsIRz+Li89FAMyq+heUGQVc05En+7a4V5s/22+5w"
            + "4tFuqRGzbhQ/DWQJ7GnUeIqiqL+NwIELBdqJWgZu/bCFucyXYJIhxtzExaIlFI6vB6dhS9jN5tKQbEHNDi9J1iFQ8mpRPdP7"
            + "C99l0f/CXbp2lQRMyIdamN/KohEims6E2vvNSJhkJq6cMoIOTaCdPLOFFJq7B971o2Pi85j68QCSxkBW9p2aqomf+QRdzJDC"
            + "JcklYz5ssDQMV8bdr0gTJT+GenvitLUqJBZmrFI6ylil5j3Wn/S0wvc66ws2Wy8v1eByGJhQyIRVQ84FVEMhf4AmOeCzjch9"
            + "+9CZKCPRRnUp1PX4NZ+OP+qiKQGbFviym1vHHN8896SBbhvUYi9QbZ0dr7u3NPrhfvXHV6wURGnQ4RJ1SU/7e5kTx4qVrF+2"
            + "j9VuLIvSyLGK3NVn2zLSFnbUN/hwTSUC8P8wjfmxao5W0ZOznvPOhIpxAmYCOcLl11/jgsFd+mEpKi+kxjS+VtJ2Ul7uwX+Q"
            + "hA9aOzt1FbY3wnbiEPqfFXmbMZcLZE2N5VUkR+F0/frEnI0ksAMqmEoF6r0wI6UvkTaF0JiD74qVTPVb3nWn5e0oAG0Dwm07"
            + "XrYTT5Vu/izve2B3txnMon/fyG8UF/w7NCBjOAnuGnBVPEETb0OhDfsxJTAjBgkqhkiG9w0BCRUxFgQUaPaCjJjMg3DLP8bD"
            + "plIThCZN804wMTAhMAkGBSsOAwIaBQAEFLQ+DORYsahfNAAPZ8ia+bDta80OBAiqK4zBNdUlMgICCAA=";

        /// <summary>
        /// The password "x" opens all three PFX files. PersistKeySet keeps the key container after
        /// the object is released, so the store entry can still reach its key. UserKeySet puts the
        /// key in the user's profile rather than the machine's. Exportable lets Install export the
        /// private RSA parameters into the Mono container.
        /// </summary>
        static X509Certificate2 Load(string pfx) => new X509Certificate2(Convert.FromBase64String(pfx), "x",
            X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable);

        static X509Store OpenStore()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // ReadWrite is needed for Add and Remove, and callers dispose the returned store to
            // close it. The second test opens and closes it only to make sure the store exists.
            store.Open(OpenFlags.ReadWrite);
            return store;
        }

        // Mono's store reads a certificate's private key from the key container named after the
        // certificate's Mono hash, and its X509Store.Add does not write it: put the key there.
        static CspParameters MonoKeyContainer(X509Certificate2 cert)
        {
            var monoCert = Type.GetType("Mono.Security.X509.X509Certificate, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            // Returns null on any runtime other than Mono, or when the Mono.Security type cannot
            // be loaded. Callers treat null as nothing to do.
            if (Type.GetType("Mono.Runtime") == null || monoCert == null) return null;
            // Builds Mono's own certificate object from the raw DER bytes by reflection and reads
            // its Hash property. The container name is that hash as uppercase hex without dashes;
            // for example, bytes 0A 1B give "0A1B".
            var hash = (byte[])monoCert.GetProperty("Hash").GetValue(Activator.CreateInstance(monoCert, cert.RawData));
            return new CspParameters { KeyContainerName = BitConverter.ToString(hash).Replace("-", "") };
        }

        /// <summary>
        /// With withKey false, a new certificate is built from RawData alone, so the store entry
        /// has no private key; the first test uses this for its "no private key" rejection.
        /// </summary>
        static void Install(X509Certificate2 cert, bool withKey)
        {
            using (var store = OpenStore()) store.Add(withKey ? cert : new X509Certificate2(cert.RawData));
            // Only a keyed install needs the Mono container. On other runtimes MonoKeyContainer
            // gives null and this block is skipped.
            var container = withKey ? MonoKeyContainer(cert) : null;
            if (container != null)
            {
                // Copies the full RSA parameters, where true includes the private parts, into the
                // named CSP container. PersistKeyInCsp is set so the key outlives the provider's
                // disposal and stays where Mono's store looks for it.
                using (var rsa = new RSACryptoServiceProvider(container)) { rsa.ImportParameters(cert.GetRSAPrivateKey().ExportParameters(true)); rsa.PersistKeyInCsp = true; }
            }
        }

        /// <summary>
        /// Removes each certificate from the store. Under Mono it then opens that certificate's key
        /// container and sets PersistKeyInCsp to false, which makes disposing the provider delete
        /// the stored key.
        /// </summary>
        static void Uninstall(params X509Certificate2[] certs)
        {
            using (var store = OpenStore())
            {
                foreach (var cert in certs)
                {
                    store.Remove(cert);
                    var container = MonoKeyContainer(cert);
                    if (container != null)
                    {
                        using (var rsa = new RSACryptoServiceProvider(container)) rsa.PersistKeyInCsp = false;
                    }
                }
            }
        }

        // Job 4: store certificates the code accepts, and no card certificates without a reader.
        [Fact]
        public void Security_KeepsOnlyAcceptedStoreCertificates_AndGivesNoCardCertificatesWithoutReaders()
        {
            // All three are loaded before the try, so the finally block can uninstall whichever of
            // them were installed.
            X509Certificate2 dod = Load(Dod), other = Load(Other), expired = Load(Expired);
            try
            {
                // Installing dod without its key first lets the same thumbprint be checked twice:
                // rejected now, and accepted once the keyed copy is added.
                Install(dod, false);
                Install(other, true);
                Install(expired, true);
                // no private key, another issuer, expired: none is accepted
                Assert.All(new[] { dod, other, expired }, c => Assert.Null(Security.GetCertificate(c.Thumbprint)));
                // Nothing installed is accepted yet, so the store selection returns null here
                // instead of reaching any picker.
                Assert.Null(Security.SelectCertificatesFromStore(dod.Thumbprint));

                // Adding the keyed copy of the same certificate is what turns dod from rejected to
                // accepted.
                Install(dod, true);
                var found = Security.GetCertificate(dod.Thumbprint);
                Assert.True(found.HasPrivateKey);
                // The thumbprint lookup is case-sensitive: X509Certificate2.Thumbprint is
                // uppercase hex, and its lowercase form finds nothing.
                Assert.Null(Security.GetCertificate(dod.Thumbprint.ToLower()));
                // With false, the list still holds dod, while the default constructor below yields
                // none on a machine without a reader. The flag therefore governs that reader
                // check, and the issuer and expiry rules still hold without it.
                var listed = new Security(false).GetAvailableCertificates().Select(c => c.Thumbprint).ToList();
                Assert.Contains(dod.Thumbprint, listed);
                Assert.DoesNotContain(other.Thumbprint, listed);
                Assert.DoesNotContain(expired.Thumbprint, listed);
                // no card reader here: the reader check leaves no certificate, and throws nothing
                Assert.Empty(new Security().GetAvailableCertificates());
                // The picker call is asserted only under Mono. On Windows it would open an
                // interactive dialog, so it is not called there.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // an accepted certificate opens the Windows certificate picker, which Mono lacks
                    Assert.Throws<NotImplementedException>(() => Security.SelectCertificatesFromStore(dod.Thumbprint));
                }
            }
            finally
            {
                // Runs even after a failed assertion, removing all three certificates and, under
                // Mono, their key containers.
                Uninstall(dod, other, expired);
            }
        }

        // Job 5: principal and identity from a certificate, as far as no card allows.
        [Fact]
        public void SmartCardPrincipal_TakesItsIdentityFromTheCertificate_AndRejectsCertificatesWithoutAUsableKey()
        {
            using (OpenStore()) { } // Mono makes the user's store on the first write, Windows always has it
            // Loading with PersistKeySet gives dod a private key without adding it to the store.
            var dod = Load(Dod);
            Assert.Equal(new[] { "DOD TEST.USER.A.1234567890", "test.user@example.mil", "1234567890@mil" },
                new[] { dod.GetDisplayName(), dod.GetEmailAddress(), dod.GetUpnName() });

            // The constructor takes its name and e-mail from the certificate but does not
            // authenticate, so IsAuthenticated is false and authStatus is NotAuthenticated.
            var principal = new SmartCardPrincipal(dod);
            var identity = (SmartCardIdentity)principal.Identity;
            Assert.Equal(new[] { "DOD TEST.USER.A.1234567890", "test.user@example.mil", "X509" }, new[] { identity.Name, identity.Email, identity.AuthenticationType });
            Assert.False(identity.IsAuthenticated);
            Assert.Same(dod, principal.Certificate);
            // IsInRole is true even for a role name that means nothing in this test.
            Assert.True(principal.IsInRole("any"));
            Assert.Equal(SmartCardPrincipal.AuthStatus.NotAuthenticated, principal.authStatus);

            // the card-key path takes only keys held as RSACng (Mono holds them in CryptoAPI providers)
            bool cngKey = dod.GetRSAPrivateKey() is RSACng;
            // The expected result comes from the runtime's key type rather than being fixed: true
            // with RSACng, otherwise false with authStatus CertificateInvalid.
            Assert.Equal(cngKey, principal.SetIdentity(dod, false));
            Assert.Equal(cngKey, principal.Identity.IsAuthenticated);
            Assert.Equal(cngKey ? SmartCardPrincipal.AuthStatus.Authenticated : SmartCardPrincipal.AuthStatus.CertificateInvalid, principal.authStatus);
            var empty = new SmartCardPrincipal();
            // A copy built from RawData has no private key, so a fresh principal rejects it.
            Assert.False(empty.SetIdentity(new X509Certificate2(dod.RawData)));
            Assert.Equal(SmartCardPrincipal.AuthStatus.CertificateInvalid, empty.authStatus);
            // Passing null returns false without throwing, and the principal keeps no name and no
            // certificate.
            Assert.False(empty.SetIdentity(null));
            Assert.Null(empty.Identity.Name);
            Assert.Null(empty.Certificate);
        }
    }
}
