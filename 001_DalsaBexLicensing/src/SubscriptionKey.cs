/*
 * Represents a subscription license whose credentials live in the Windows credential store, not in
 * a decrypted key string. New signs in through the web API to get a token, checks that the
 * subscription covers the provider's program, and returns a key holding the user name, secret and
 * token. Save writes these to a generic credential whose target is built from the program name.
 * LoadKeys reads that credential back and signs in again once it is 30 days old. The user name
 * also serves as the key's LicenseKey text.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading.Tasks;
using DalsaBex.Licensing.Win32.Security;
using DalsaBex.Licensing.WebApi.Client;
using DalsaBex.Licensing.Properties;

namespace DalsaBex.Licensing
{
    public class SubscriptionKey : XRLicenseKey
    {
        /// <summary>
        /// Target name of the stored credential, where {0} is the provider's ProgName, so Save,
        /// Delete and GetCreds all address the same entry for one licensed type.
        /// </summary>
        private const string ServerNameFormat = "{0}:subscriptions.example";

        /// <summary>
        /// Uses the provider-only base constructor, so no key decryption or check runs; the key
        /// text here is the user name, and TrialDays of 0 makes XRLicense treat this key as
        /// non-trial.
        /// </summary>
        public SubscriptionKey(XRLicenseProvider provider, string key, DateTime lastModified)
            : base(provider)
        {
            LicenseKey = key;
            LastModified = lastModified;
            TrialDays = 0;
        }

        private string UserName { get; set; }
        private SecureString Secret { get; set; }

        /// <summary>
        /// Converts the secret to a plain string and hands it to the private overload, which does
        /// the sign-in.
        /// </summary>
        public static async Task<SubscriptionKey> New(XRLicenseProvider provider, string username, SecureString secret)
        {
            return await New(provider, username, secret.ToUnsecureString());
        }

        private string Token { get; set; }

        /// <summary>
        /// Any failure while getting the token or building the client becomes an
        /// AuthenticationException with the incorrect-login message, keeping the original as the
        /// inner exception. A login whose subscription does not cover provider.ProgramId raises
        /// InvalidSubscriptionException instead, and LoadKeys relies on these two types to tell the
        /// cases apart.
        /// </summary>
        private static async Task<SubscriptionKey> New(XRLicenseProvider provider, string username, string secret)
        {
            Subscriptions webClient;
            string token;
            try
            {
                token = await WebClientBase.GetApiToken(username, secret);

                webClient = new Subscriptions {SecurityToken = token};
            }
            catch (Exception ex)
            {
                throw new System.Security.Authentication.AuthenticationException(Resources.IncorrectLogin, ex);
            }

            if (!await webClient.Validate(username, provider.ProgramId))
                throw new InvalidSubscriptionException(
                    Resources.SubscriptionNotFound);

            // LastModified starts as today; Save later replaces it with the credential's write
            // time.
            return new SubscriptionKey(provider, username, DateTime.Today)
            {
                UserName = username,
                Secret = secret.ToSecureString(),
                Token = token,
            };
        }

        /// <summary>
        /// Returns an empty list when no credential can be loaded or when it carries no token. A
        /// credential last written on or before today minus 30 days triggers a fresh sign-in with
        /// the stored user name and password, and the new key is saved, which refreshes the stored
        /// token and write time. Otherwise the token kept in the credential's Comment is reused
        /// without contacting the server.
        /// </summary>
        public static List<SubscriptionKey> LoadKeys(XRLicenseProvider provider)
        {
            var keys = new List<SubscriptionKey>();
            var credential = GetCreds(provider);
            if (null == credential) return keys;

            DateTime expiredDate = DateTime.Today.AddDays(-30);
            if (credential.LastWritten <= expiredDate)
            {
                try
                {
                    // Blocks on the async sign-in; task.Result rethrows its failures wrapped in an
                    // AggregateException, which is handled below.
                    var task = Task.Run(() => New(provider, credential.UserName, credential.Password));
                    if (task.Status != TaskStatus.Faulted)
                    {
                        var rtnKey = task.Result;
                        rtnKey.Save();
                        keys.Add(rtnKey);
                        return keys;
                    }
                }
                catch (AggregateException ex)
                {
                    // A missing subscription propagates unchanged. An authentication failure, or
                    // any other exit from this branch, becomes StaleLoginException, which
                    // XRLicense turns into a stale-subscription prompt.
                    if (ex.InnerException is InvalidSubscriptionException)
                        throw ex.InnerException;
                    if (ex.InnerException is System.Security.Authentication.AuthenticationException)
                        throw new StaleLoginException(credential.UserName, ex.InnerException);
                }
                throw new StaleLoginException(credential.UserName);
            }
            if (String.IsNullOrEmpty(credential.Comment)) return keys;
            try
            {
                keys.Add(new SubscriptionKey(provider, credential.UserName, credential.LastWritten)
                            {Token = credential.Comment});
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            return keys;
        }

        /// <summary>
        /// saves the license key
        /// </summary>
        public override void Save()
        {
            // The token is cut to 255 characters to fit the credential comment, which LoadKeys
            // reads back as the token. Errors are only logged, and LastModified changes only after
            // a successful write.
            var creds = new Credential
                            {
                                TargetName = String.Format(ServerNameFormat, Provider.ProgName),
                                UserName = UserName,
                                Password = Secret.ToUnsecureString(),
                                Comment = Token.Length > 255 ? Token.Substring(0, 255) : Token,
                                Type = CredentialType.Generic,
                                Persistence = CredentialPersistence.Enterprise
                            };
            try
            {
                creds.Save();
                LastModified = creds.LastWritten;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// deletes the license key
        /// </summary>
        /// <returns></returns>
        public override bool Delete()
        {
            // Target name and type identify the entry to remove; store errors such as a missing
            // credential give false instead of an exception.
            var creds = new Credential
                            {
                                TargetName = String.Format(ServerNameFormat, Provider.ProgName),
                                UserName = UserName,
                                Type = CredentialType.Generic,
                                Persistence = CredentialPersistence.Enterprise
                            };

            try
            {
                creds.Delete();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
            return true;
        }

        #region Credential Methods

        /// <summary>
        /// Returns null when loading fails for any reason, including when no credential exists yet,
        /// so callers treat null as no saved subscription.
        /// </summary>
        internal static Credential GetCreds(XRLicenseProvider provider)
        {

            Credential creds = new Credential
                {TargetName = String.Format(ServerNameFormat, provider.ProgName), Type = CredentialType.Generic, Persistence = CredentialPersistence.Enterprise};
            try
            {
                creds.Load();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }

            return creds;
        }

        #endregion
    }
}
