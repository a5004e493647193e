/*
 * Collects the license keys installed for one licensed type and exposes their combined client
 * count, comma-joined key text and trial state. The constructor loads keys at once: perpetual keys
 * first, and subscription keys only when no perpetual key exists. It then prompts through
 * AddLicenseViewModel, or throws when nothing valid is found or a trial has expired. AddKey and
 * UninstallKey change both the installed set and the store, while AddLicenseKey and GetLicenseData
 * keep clientCount, textKey and isTrial in step with Keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using DalsaBex.Licensing.Properties;
using DalsaBex.Licensing.ViewModel;

namespace DalsaBex.Licensing
{
    public class XRLicense : License
    {
        internal const string RegKeyFormat = "SOFTWARE\\DalsaBex\\{0}\\";
        internal const string KeyPattern = @"^([a-fA-f0-9\-]{8,9}){4}$";
        private readonly XRLicenseProvider theLicenseProvider;
        private List<XRLicenseKey> licensekeys; //keys against which this license is valid
        private int clientCount;
        private string textKey;
        /// <summary>
        /// Starts true and is cleared as soon as a key with no trial days is added.
        /// </summary>
        private bool isTrial = true;

        public XRLicense(XRLicenseProvider owner)
        {
            theLicenseProvider = owner;
            // Loading runs in the constructor, so creating a license can show dialogs or throw
            // when no usable key exists.
            GetLicenseKeys();
        }

        public override string LicenseKey
        {
            get { return textKey; }
        }

        public int ClientCount
        {
            get { return clientCount; }
        }

        [DefaultValue(true)]
        public bool IsTrial
        {
            get { return isTrial; }
            private set { isTrial = value; }
        }

        public List<XRLicenseKey> Keys
        {
            // Created on first use, so Keys is never null.
            get { return licensekeys ?? (licensekeys = new List<XRLicenseKey>()); }
        }

        public XRLicenseProvider Provider
        {
            get { return theLicenseProvider; }
        }

        public override void Dispose()
        {
        }

        public override string ToString()
        {
            return textKey;
        }

        /// <summary>
        /// Builds a perpetual key from the text, then removes installed trial keys; if the new key
        /// is itself a trial and any key is already installed, it throws instead. The key is saved
        /// before it joins Keys, and null is returned if adding it fails.
        /// </summary>
        public XRLicenseKey AddKey(string strKey)
        {
            var licKey = PerpetualKey.New(theLicenseProvider, strKey);
            for (int i = Keys.Count - 1; i >= 0; i--)
            {
                var key = Keys[i];
                if (licKey.TrialDays > 0)
                    throw new InvalidOperationException("Sorry, a trial is unacceptable.");
                if (key.TrialDays > 0) UninstallKey(key);
            }
            // With AllowMultipleKeys false only one key is kept, so the first remaining key is
            // removed before the new one is added.
            if (!theLicenseProvider.AllowMultipleKeys && Keys.Count > 0)
                UninstallKey(Keys[0]);
            
            try
            {
                // save license to register
                licKey.Save();
            }
            catch (Exception)
            {
                throw;
            }

            // add license key.
            try
            {
                AddLicenseKey(licKey);

                return licKey;
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// Tries a perpetual key for the account first and falls back to a subscription key when
        /// that gives null; sign-in or subscription errors from SubscriptionKey.New propagate to
        /// the caller. Installed trial keys are then removed, and the new key is saved and added as
        /// in the string overload.
        /// </summary>
        public async Task<XRLicenseKey> AddKey(string username, SecureString secret)
        {
            var licKey = (XRLicenseKey) (await PerpetualKey.New(theLicenseProvider, username, secret)) ??
                         (await SubscriptionKey.New(theLicenseProvider, username, secret));
            if (null == licKey) return null;
            // ToList copies the matches first because UninstallKey removes items from Keys during
            // the loop.
            foreach (var key in Keys.Where(k => k.TrialDays > 0).ToList())
            {
                UninstallKey(key);
            }
            try
            {
                // save license to register
                licKey.Save();
            }
            catch (Exception)
            {
                throw;
            }

            // add license key.
            try
            {
                AddLicenseKey(licKey);

                return licKey;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// The key leaves Keys only when its Delete reports success, after which the totals are
        /// rebuilt; any exception gives false.
        /// </summary>
        public bool UninstallKey(XRLicenseKey key)
        {
            try
            {
                if (key.Delete())
                {
                    Keys.Remove(key);
                    GetLicenseData();
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Resets all totals before loading. popupMessage records why subscription loading failed,
        /// either a stale login or a missing subscription, so the add-license dialog can explain
        /// it.
        /// </summary>
        protected void GetLicenseKeys()
        {
            Keys.Clear();
            textKey = string.Empty;
            clientCount = 0;
            var popupMessage = AddLicenseViewModel.MessageType.AddKey;
            try
            {
                var keys = PerpetualKey.LoadKeys(theLicenseProvider).Cast<XRLicenseKey>().ToList();
                // Subscription credentials are consulted only when no perpetual key was found.
                if (!keys.Any())
                    try
                    {
                        keys = SubscriptionKey.LoadKeys(theLicenseProvider).Cast<XRLicenseKey>().ToList();
                    }
                    catch (StaleLoginException)
                    {
                        popupMessage = AddLicenseViewModel.MessageType.SubscriptionStale;
                    }
                    catch (Exception ex)
                    {
                        popupMessage = AddLicenseViewModel.MessageType.SubscriptionNotFound;
                        Console.WriteLine(ex);
                    }

                // The outer catch swallows failures in perpetual loading or while adding keys,
                // leaving the count checks below to decide the outcome.
                foreach (XRLicenseKey licKey in keys)
                {
                    AddLicenseKey(licKey);
                }
            }
            catch (Exception)
            {
            }

            // test for keys found
            if (Keys.Count == 0)
            {
                // prompt for license
                if (Environment.UserInteractive)
                {
                    // The dialog can add keys through this license. Without a user session there
                    // is no way to obtain a key, so the code throws.
                    AddLicenseViewModel.ShowDialog(this, null, popupMessage);
                }
                else
                {
                    throw new Exception("No valid license found for application");
                }
            }
            // test for trials that have expired.
            while (Keys.Any(k => k.TrialDays > 0 && k.Expires < DateTime.Today))
            {
                // Repeats while any trial expired before today: each time the dialog returns true
                // it is shown again, and a false result means the user gave up, so licensing
                // fails.
                if (!Environment.UserInteractive)
                    throw new Exception("No valid license found for application");
                if (!AddLicenseViewModel.ShowDialog(this, null, AddLicenseViewModel.MessageType.TrialExpired))
                    throw new Exception("No valid license found for application");
            }
            // check for upcoming expired trails
            TimeSpan warningTimeSpan = TimeSpan.FromDays(10);
            // Warns when a trial ends within 10 days. For a trial ending in 7 days, Expires minus
            // 10 days already lies in the past.
            var key = Keys.FirstOrDefault(xrkey => xrkey.TrialDays > 0 && (xrkey.Expires - warningTimeSpan) < DateTime.Now);
            if (key != null && Environment.UserInteractive)
                AddLicenseViewModel.ShowDialog(this, key.Expires, AddLicenseViewModel.MessageType.TrialWarning);
            // Final check, since the first dialog may have closed without adding a key.
            if (Keys.Count == 0)
            {
                throw new Exception("No valid license found for application");
            }
        }

        /// <summary>
        /// Ignores a key whose LicenseKey text equals an installed one; otherwise it adds the key
        /// and updates the totals incrementally. For example, keys A with 5 clients and B with 3
        /// clients give ClientCount 8 and the text "A, B".
        /// </summary>
        protected void AddLicenseKey(XRLicenseKey licKey)
        {
            var comparer = new XrKeyComparer();
            if (Keys.Any(k => comparer.Compare(k, licKey) == 0)) return;

            Keys.Add(licKey);
            clientCount += licKey.ClientCount;
            if (textKey.Length > 0)
                textKey += ", ";
            textKey += licKey.LicenseKey;

            if (licKey.TrialDays <= 0)
            {
                isTrial = false;
            }
        }

        /// <summary>
        /// Rebuilds the totals from Keys from scratch, used after a removal because incremental
        /// updates cannot undo a key's contribution; returns the new text.
        /// </summary>
        protected string GetLicenseData()
        {
            clientCount = 0;
            textKey = string.Empty;
            isTrial = true;
            foreach (XRLicenseKey licKey in Keys)
            {
                clientCount += licKey.ClientCount;
                if (textKey.Length > 0)
                    textKey += ", ";
                textKey += licKey.LicenseKey;

                if (licKey.TrialDays <= 0)
                {
                    isTrial = false;
                }
            }
            return textKey;
        }

        protected bool IsKeyValid(string key, Type type)
        {
            return IsKeyValid(key, type, false);
        }

        /// <summary>
        /// Constructing an XRLicenseKey runs decryption and the check test, so any parse or check
        /// failure marks the key invalid; the exception is rethrown only when wantException is
        /// true.
        /// </summary>
        protected bool IsKeyValid(string strKey, Type type, bool wantException)
        {
            try
            {
                new XRLicenseKey(theLicenseProvider, strKey, DateTime.Today);
            }
            catch (Exception)
            {
                if (wantException) throw;
                return false;
            }
            return true;
        }

        #region Nested type: XrKeyComparer

        /// <summary>
        /// Orders keys by their LicenseKey text using ordinal comparison; AddLicenseKey treats a
        /// result of 0 as a duplicate.
        /// </summary>
        internal class XrKeyComparer : System.Collections.IComparer, IComparer<XRLicenseKey>
        {
            #region IComparer Members

            int System.Collections.IComparer.Compare(object x, object y)
            {
                XRLicenseKey _x = (XRLicenseKey) x;
                XRLicenseKey _y = (XRLicenseKey) y;
                return String.Compare(_x.LicenseKey, _y.LicenseKey, StringComparison.Ordinal);
            }

            #endregion

            public int Compare(XRLicenseKey x, XRLicenseKey y)
            {
                return String.Compare(x.LicenseKey, y.LicenseKey, StringComparison.Ordinal);
            }
        }
        #endregion

    }
}
