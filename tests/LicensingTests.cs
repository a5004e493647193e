/*
 * Tests the licence check and its web API client with no key installed. BehindTheCheck makes an
 * XRLicense with FormatterServices.GetUninitializedObject and sets its private fields by
 * reflection, and the other helpers reach private methods the same way, so tests can add keys and
 * build messages directly. The server tests start a separate server program on a free port, point
 * the client's LicensingServiceAddress setting at it, and compare the request lines it prints with
 * the expected method, path and status. LicensingServer puts the earlier address back on Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using DalsaBex.Licensing;
using DalsaBex.Licensing.ViewModel;
using DalsaBex.Licensing.WebApi.Client;
using Xunit;
using ClientSettings = DalsaBex.Licensing.WebApi.Client.Properties.Settings;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The licence check (001) and its web API client (005). No test makes a key or writes one into
    /// a registry: the licence objects are built behind the check, and the licensing server is the
    /// stand-in that refuses every request.
    /// </summary>
    public class LicensingTests
    {
        /// <summary>
        /// A program type as 006 and 007 declare theirs; no key is installed for it anywhere.
        /// </summary>
        [Guid("5E1F0C2A-7B3D-4E8F-9A61-2C4D8B0E3F17")]
        [LicenseProvider(typeof(XRLicenseProvider))]
        [XRLicense(false)]
        public class Licensed
        {
        }

        [Fact]
        public void ValidateWithoutAnInstalledKeyRefuses()
        {
            // Validate goes through the provider named on Licensed; finding no key, it throws a
            // LicenseException that carries the type.
            var ex = Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Licensed), new Licensed()));

            Assert.Equal(typeof(Licensed), ex.LicensedType);
            Assert.Equal("Could not get license for '" + typeof(Licensed).FullName + "'", ex.Message);
        }

        [Fact]
        public void TypedTextThatIsNoKeyIsRefused()
        {
            var license = BehindTheCheck();

            // Letters past H: the key box refuses them as typed, and decoding fails.
            Assert.False(IsValidLicenseKeyInput("1A2B-X3Y4"));
            Assert.Throws<FormatException>(() => license.AddKey("1A2B3C4D-X3Y4X3Y4-1A2B3C4D-1A2B3C4D"));
            // Hex of the right shape that decrypts to a code whose check value does not match.
            Assert.True(IsValidLicenseKeyInput("00000000-00000000-00000000-00000062"));
            // Both failures throw before a key is kept, so the licence ends with no keys and is
            // still a trial.
            var ex = Assert.Throws<InvalidOperationException>(() => license.AddKey("00000000-00000000-00000000-00000062"));
            Assert.Equal("Invalid Licence code", ex.Message);

            Assert.Empty(license.Keys);
            Assert.True(license.IsTrial);
        }

        [Fact]
        public async Task SignInAgainstTheRefusingServerAddsNoKey()
        {
            var license = BehindTheCheck();
            string[] requests;
            using (var server = new LicensingServer())
            {
                // The server answers POST /Token with 400, which AddKey turns into an
                // AuthenticationException carrying the IncorrectLogin resource text.
                var ex = await Assert.ThrowsAsync<AuthenticationException>(() => license.AddKey("user@example.com", "secret".ToSecureString()));
                Assert.Equal(Resource("IncorrectLogin"), ex.Message);
                // Stop runs inside the using block so the list is taken once the process has
                // exited; Dispose then calls Stop again, which only copies the list.
                requests = server.Stop();
            }

            Assert.Empty(license.Keys);
            Assert.Equal(new[] { "POST /Token 400" }, requests);
        }

        [Fact]
        public async Task WebClientCallsAreRefused()
        {
            var appId = typeof(Licensed).GUID;
            string[] requests;
            using (var server = new LicensingServer())
            {
                // GetApiToken passes on the HTTP status text as its message, where AddKey above
                // uses the resource text.
                var ex = await Assert.ThrowsAsync<AuthenticationException>(() => WebClientBase.GetApiToken("a+b@example.com", "secret"));
                Assert.Equal("Bad Request", ex.Message);
                // Each of these calls gets 401 and returns a fallback (an empty string, false or
                // null) without throwing; Products sends no token at all.
                Assert.Equal(string.Empty, await new LicenseKeys { SecurityToken = "not issued" }.Get(appId));
                // The user name is percent-encoded in the query string, "+" as %2B and "@" as %40.
                Assert.False(await new Subscriptions { SecurityToken = "not issued" }.Validate("a+b@example.com", appId));
                Assert.Null(await new Products().GetProducts());
                requests = server.Stop();
            }

            // The user name reaches the server as it was given.
            Assert.Equal(new[]
            {
                "POST /Token 400",
                "GET /api/licensekeys/?appid=" + appId + " 401",
                "GET /api/subscriptionkeys/?userName=a%2Bb%40example.com&appid=" + appId + " 401",
                "GET /api/products/ 401"
            }, requests);
        }

        [Fact]
        public void ViewLicenseShowsTheKeysAndTheTrialDaysLeft()
        {
            var license = BehindTheCheck();
            // Two trial keys of 1 and 2 clients, expiring in 5.5 and 20 days: the licence sums
            // them to 3 clients, and the warning uses the first key's expiry.
            AddLicenseKey(license, new ShownKey("TRIAL-1", 1, 30, DateTime.Now.AddDays(5.5)));
            AddLicenseKey(license, new ShownKey("TRIAL-2", 2, 30, DateTime.Now.AddDays(20)));

            // What ViewLicenseViewModel.ShowDialog puts into the view model before the window shows.
            var viewModel = new ViewLicenseViewModel { LicenseKey = license.LicenseKey };
            // A trial passes the first key's expiry, 5.5 days away, which the message shows as 5
            // days; a full licence passes null.
            SetMessage(viewModel, license.IsTrial ? license.Keys.First().Expires : (DateTime?)null, ViewLicenseViewModel.MessageType.AddKey);

            // The key texts are joined with ", " in the order they were added.
            Assert.Equal("TRIAL-1, TRIAL-2", viewModel.LicenseKey);
            Assert.Equal(3, license.ClientCount);
            Assert.Equal(string.Format(Resource("TrialWarning"), 5), viewModel.Message);
        }

        [Fact]
        public void AKeyFoundTwiceCountsOnce()
        {
            var license = BehindTheCheck();
            AddLicenseKey(license, new ShownKey("KEY-B", 3, 0));
            AddLicenseKey(license, new ShownKey("KEY-A", 2, 0));
            // The same key again, as when it stands in both HKLM and HKCU.
            AddLicenseKey(license, new ShownKey("KEY-A", 2, 0));

            // The repeated KEY-A is kept once, which gives 2 keys and 3 + 2 = 5 clients, in
            // first-added order. Keys with zero trial days take the licence out of trial.
            Assert.Equal(2, license.Keys.Count);
            Assert.Equal(5, license.ClientCount);
            Assert.Equal("KEY-B, KEY-A", license.LicenseKey);
            Assert.False(license.IsTrial);
        }

        [Fact]
        public void UninstallingTheLastFullKeyLeavesATrial()
        {
            var license = BehindTheCheck();
            var key = new ShownKey("KEY-A", 1, 0);
            AddLicenseKey(license, key);
            Assert.False(license.IsTrial);

            // ShownKey.Delete returns true, so the key is removed; with none left, the licence
            // goes back to trial, 0 clients and an empty key text.
            Assert.True(license.UninstallKey(key));

            Assert.True(license.IsTrial);
            Assert.Equal(0, license.ClientCount);
            Assert.Equal(string.Empty, license.LicenseKey);
        }

        #region Helpers

        /// <summary>
        /// A licence object made without its constructor, so no key is looked up: the way tests
        /// start behind the check.
        /// </summary>
        private static XRLicense BehindTheCheck()
        {
            // ProgID is the GUID's first eight characters upper-cased, for example "5E1F0C2A" for
            // Licensed.
            var provider = new XRLicenseProvider
            {
                ProgramId = typeof(Licensed).GUID,
                ProgID = typeof(Licensed).GUID.ToString().Substring(0, 8).ToUpper(),
                ProgName = typeof(Licensed).FullName
            };
            // No constructor runs, so every field starts at its default; the three set below give
            // the state of a licence with no key.
            var license = (XRLicense)FormatterServices.GetUninitializedObject(typeof(XRLicense));
            SetField(license, "theLicenseProvider", provider);
            SetField(license, "textKey", string.Empty);
            SetField(license, "isTrial", true);
            return license;
        }

        private static void SetField(object target, string name, object value)
        {
            // Looks fields up on XRLicense only; a misspelt name makes GetField return null, and
            // SetValue then throws NullReferenceException.
            typeof(XRLicense).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        private static void AddLicenseKey(XRLicense license, XRLicenseKey key)
        {
            // An exception from AddLicenseKey arrives wrapped in a TargetInvocationException, as
            // with any reflection Invoke.
            typeof(XRLicense).GetMethod("AddLicenseKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(license, new object[] { key });
        }

        private static void SetMessage(ViewLicenseViewModel viewModel, DateTime? expiration, ViewLicenseViewModel.MessageType message)
        {
            typeof(ViewLicenseViewModel).GetMethod("SetMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewModel, new object[] { expiration, message });
        }

        private static bool IsValidLicenseKeyInput(string text)
        {
            // The method is static, so it is invoked with a null target.
            return (bool)typeof(AddLicenseViewModel).GetMethod("IsValidLicenseKeyInput", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { text });
        }

        private static string Resource(string name)
        {
            // Reads the resource string for the current UI culture, the same text the asserts
            // expect the licensing code to use in its messages.
            return new ResourceManager("DalsaBex.Licensing.Properties.Resources", typeof(XRLicense).Assembly).GetString(name);
        }

        /// <summary>
        /// A key object as the licence holds one once decoded; its removal touches no registry.
        /// </summary>
        private class ShownKey : XRLicenseKey
        {
            /// <summary>
            /// Sets what a decoded key would carry; Expires is set through reflection, and only
            /// when a value is given.
            /// </summary>
            public ShownKey(string text, int clients, int trialDays, DateTime? expires = null)
            {
                LicenseKey = text;
                ClientCount = clients;
                TrialDays = trialDays;
                if (expires.HasValue)
                    typeof(XRLicenseKey).GetProperty("Expires").SetValue(this, expires.Value);
            }

            public override bool Delete()
            {
                // Reports the removal as done without touching any store, so UninstallKey can drop
                // the key.
                return true;
            }
        }

        /// <summary>
        /// Runs the licensing-server stand-in on a free port and points the client's setting at it;
        /// Stop ends it and returns the requests it answered.
        /// </summary>
        private sealed class LicensingServer : IDisposable
        {
            private readonly Process process;
            private readonly string previousAddress;
            /// <summary>
            /// Written from the output event's thread and read by Stop, so both take the lock.
            /// </summary>
            private readonly List<string> lines = new List<string>();
            /// <summary>
            /// Set when the server prints its Listening line.
            /// </summary>
            private readonly ManualResetEventSlim listening = new ManualResetEventSlim();

            public LicensingServer()
            {
                int port = StandIn.FreePort();
                // The same port goes to the server program and into the client address set below.
                ProcessStartInfo start = StandIn.Program("DalsaBex.Stubs.LicensingServer.exe", port.ToString());
                // Redirected input lets Stop end the server by closing that input.
                start.RedirectStandardInput = true;
                process = new Process { StartInfo = start };
                process.OutputDataReceived += (s, e) =>
                {
                    // A null line marks the end of the output stream.
                    if (e.Data == null)
                        return;
                    // Any other line is one answered request, for example "POST /Token 400".
                    if (e.Data.StartsWith("Listening"))
                        listening.Set();
                    else
                        lock (lines) lines.Add(e.Data);
                };
                process.Start();
                process.BeginOutputReadLine();
                // Waits up to 30 seconds for the server to report that it is listening.
                Assert.True(listening.Wait(TimeSpan.FromSeconds(30)), "the licensing-server stand-in did not start");

                // Saved so Dispose can put the address back for later tests.
                previousAddress = ClientSettings.Default.LicensingServiceAddress;
                ClientSettings.Default["LicensingServiceAddress"] = "http://127.0.0.1:" + port + "/";
            }

            public string[] Stop()
            {
                // On the second call, the one from Dispose, the process has already exited and
                // only the list is returned.
                if (!process.HasExited)
                {
                    process.StandardInput.Close();
                    // Gives the server 10 seconds to exit after its input closes, then kills it;
                    // the parameterless WaitForExit also waits until the redirected output has
                    // been fully read.
                    if (!process.WaitForExit(10000))
                        process.Kill();
                    process.WaitForExit();
                }
                lock (lines) return lines.ToArray();
            }

            public void Dispose()
            {
                Stop();
                process.Dispose();
                ClientSettings.Default["LicensingServiceAddress"] = previousAddress;
            }
        }

        #endregion
    }
}
