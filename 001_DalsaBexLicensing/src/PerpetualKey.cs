/*
 * Stores, finds and removes perpetual license keys as "LicenseN" registry values under
 * HKEY_LOCAL_MACHINE or HKEY_CURRENT_USER, each paired with a "CodeLicenseN" value holding an
 * invariant-culture OLE Automation date. Loading scans both hives and builds keys with their
 * stored dates. Saving first writes the key and records in a ref parameter which hive received it,
 * then writes the timestamp into that same hive, so the two steps must run in that order. A second
 * creation path exchanges login credentials for a web API token and fetches the key for the
 * provider's program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Security;
using System.Security.Authentication;
using System.Threading.Tasks;
using Microsoft.Win32;
using DalsaBex.Licensing.Properties;
using DalsaBex.Licensing.WebApi.Client;

namespace DalsaBex.Licensing
{
    /// <summary>
    /// A perpetual license key stored as "LicenseN" values under SOFTWARE\DalsaBex\&lt;ProgName&gt;.
    /// It is paired with a "CodeLicenseN" value that holds the last-modified time as an OLE
    /// Automation date.
    /// </summary>
    public class PerpetualKey : XRLicenseKey
    {
        #region Constants
        /// <summary>
        /// The placeholder takes the provider's ProgName; every registry method builds its subkey
        /// path from this format.
        /// </summary>
        internal const String RegKeyFormat = @"SOFTWARE\DalsaBex\{0}\"; 
        #endregion

        #region Constructors
        public PerpetualKey( XRLicenseProvider provider, String key, DateTime lastModified ) : base( provider, key, lastModified )
        {
        } 
        #endregion

        #region Public Methods
        public static PerpetualKey New( XRLicenseProvider provider, String licensekey )
        {
            // The last-modified date is today at midnight, not a time read from the registry.
            return new PerpetualKey( provider, licensekey, DateTime.Today );
        }

        public static async Task<PerpetualKey> New( XRLicenseProvider provider, String username, SecureString secret )
        {
            // The secure string is turned into a plain string here. The private overload maps
            // token failures to AuthenticationException and returns null when the service has no
            // key.
            return await PerpetualKey.New( provider, username, secret.ToUnsecureString() );
        }

        public static List<PerpetualKey> LoadKeys( XRLicenseProvider provider )
        {
            return PerpetualKey.GetRegKeys( provider );
        }

        public override void Save()
        {
            RegistryKey regKey = Registry.LocalMachine;
            var keyName = this.WriteRegKey( this.LicenseKey, ref regKey );
            this.WriteRegCode( keyName, regKey );
        }

        public override Boolean Delete()
        {
            return this.RemoveRegKey();
        }
        #endregion

        #region Protected Members
        /// <summary>
        /// The two-pass loop reads HKEY_LOCAL_MACHINE first, then HKEY_CURRENT_USER. The "License"
        /// prefix filter skips the paired "CodeLicenseN" values.
        /// </summary>
        protected static List<PerpetualKey> GetRegKeys(XRLicenseProvider provider )
        {
            String strUserRegKeyLocation = String.Format( PerpetualKey.RegKeyFormat, provider.ProgName );
            List<PerpetualKey> foundKeys = new List<PerpetualKey>();
            RegistryKey regKey = Registry.LocalMachine;
            ExpiredLicenseException expiredEx = null;
            Boolean anyValidKey = false;

            for( int i = 0; i < 2; i++ )
            {
                RegistryKey userKey = regKey.OpenSubKey( strUserRegKeyLocation, false );
                if ( userKey != null )
                {
                    foreach( String sValueName in userKey.GetValueNames().Where( n => n.StartsWith( "License")))
                    {
                        try
                        {
                            var lastMod = PerpetualKey.GetLastModified( userKey, sValueName );
                            var key = new PerpetualKey( provider, userKey.GetValue( sValueName ).ToString(), lastMod );
                            foundKeys.Add( key );
                            anyValidKey = true;
                        }
                        catch( ExpiredLicenseException elEx )
                        {
                            expiredEx = elEx;
                        }
                        catch( Exception )
                        {

                        }
                    }
                    userKey.Close();
                }
                regKey = Registry.CurrentUser;
            }

            if( !anyValidKey && expiredEx != null )
            {
                throw expiredEx;
            }
            return foundKeys;
        }

        /// <summary>
        /// Reads "Code" plus the value name and parses it as an invariant-culture OLE date, where
        /// the fraction is the time of day, so 0.5 past a whole number means noon. A non-numeric
        /// value throws, and GetRegKeys then skips that key.
        /// </summary>
        protected static DateTime GetLastModified( RegistryKey regkey, String keyname )
        {
            String sRegName = String.Format( "Code{0}", keyname );
            var sValue = regkey.GetValue( sRegName ) as String;

            if( !String.IsNullOrEmpty( sValue ))
            {
                return DateTime.FromOADate( System.Convert.ToDouble( sValue, CultureInfo.InvariantCulture ));
            }

            // we did not find it so return today's date
            return DateTime.Now;
        }

        // This function will find a free spot in the registry to write our key to.
        // strKey = key to store
        protected String WriteRegKey( String strKey, ref RegistryKey regRootKey )
        {
            RegistryKey regKey;
            Int32 nActualKeyNumber = 0;
            String strActualKeyName = null;

            // Check if the license key already exists in the registry
            String foundRegKey;
            // Checks both hives for an identical key before anything is written, so a duplicate
            // never gets a second value name.
            if (this.GetLicKeyName(strKey, out foundRegKey) != null)
            {
                throw new Exception("License key already exist.  Key will not be added");
            }

            // Key does not exist so write it.
            foundRegKey = String.Format( PerpetualKey.RegKeyFormat, this.Provider.ProgName );

            // First try HKEY_LOCAL_MACHINE
            try
            {
                // CreateSubKey opens the subkey if it exists. regRootKey records the hive actually
                // used so WriteRegCode later puts the timestamp beside the key.
                regKey = Registry.LocalMachine.CreateSubKey( foundRegKey );
                regRootKey = Registry.LocalMachine;
            }
            catch( UnauthorizedAccessException )
            {
                // User doesn't have rights to write under HKEY_LOCAL_MACHINE, so write under HKEY_CURRENT_USER
                regKey = Registry.CurrentUser.CreateSubKey( foundRegKey ); // might return null if access is read-only
                regRootKey = Registry.CurrentUser;
            }

            // When no writable subkey was obtained, no value is written and the method returns
            // null.
            if( regKey != null )
            {
                // Loop through current values until we find a free Value
                foreach( String strValueName in regKey.GetValueNames().Where( k => k.StartsWith( "License" )))
                {
                    // Repeats the duplicate check inside the chosen hive.
                    if( regKey.GetValue( strValueName ).ToString() == strKey )
                    {
                        throw new Exception( "License key already exist.  Key will not be added" );
                    }

                    // Parse the Key number from the name, i.e. 'License12' becomes '12'
                    try
                    {
                        // Substring(7) strips the seven letters of "License". For example, with
                        // License1 and License3 present, the maximum is 3 and the new value
                        // becomes License4. Gaps are never reused.
                        Int32 nValueNumber = Convert.ToInt32( strValueName.Substring( 7 ), 10 );
                        if( nValueNumber > nActualKeyNumber )
                        {
                            nActualKeyNumber = nValueNumber;
                        }
                    }
                    catch( FormatException )
                    {
                        // A non Key Value Name, ignore it...
                    }
                }
                // Now add in the new Key 
                strActualKeyName = String.Format( "License{0}", ++nActualKeyNumber );

                regKey.SetValue( strActualKeyName, strKey );
                regKey.Close();
            }

            return strActualKeyName;
        }

        /// <summary>
        /// Opens the subkey for writing in the hive chosen by WriteRegKey. If it is missing, it
        /// returns the time without storing anything.
        /// </summary>
        protected DateTime WriteRegCode( String strRegKeyName, RegistryKey regRootKey )
        {
            String strUserRegKeyLocation = String.Format( PerpetualKey.RegKeyFormat, this.Provider.ProgName );
            RegistryKey regKey = regRootKey.OpenSubKey( strUserRegKeyLocation, true );
            var now = DateTime.Now;

            if( regKey == null )
            {
                return now;
            }

            String strRegName = String.Format( "Code{0}", strRegKeyName );
            // Stored as an invariant-culture string so GetLastModified can parse it on any machine
            // culture.
            regKey.SetValue( strRegName, now.ToOADate().ToString( CultureInfo.InvariantCulture ) );

            return now;
        }

        /// <summary>
        /// Locates the hive and value name through GetLicKeyName, then deletes both the LicenseN
        /// value and its CodeLicenseN partner. It returns false when the key or the subkey is not
        /// found.
        /// </summary>
        protected Boolean RemoveRegKey()
        {
            string keyname;
            var regKey = this.GetLicKeyName( this.LicenseKey, out keyname );
            if( regKey == null )
            {
                return false;
            }

            var userKey = regKey.OpenSubKey( String.Format( PerpetualKey.RegKeyFormat, this.Provider.ProgName ), true );

            if( userKey != null )
            {
                userKey.DeleteValue( keyname );
                keyname = "Code" + keyname;
                userKey.DeleteValue( keyname );
            }
            else
            {
                // Not found!
                return false;
            }
            return true;
        }

        /// <summary>
        /// Searches HKEY_CURRENT_USER before HKEY_LOCAL_MACHINE, the reverse of GetRegKeys. It
        /// returns the matching root hive, or null with an empty name, and matches on any string
        /// value equal to the license key.
        /// </summary>
        protected RegistryKey GetLicKeyName( String licenseKey, out String regKeyName )
        {
            List<RegistryKey> roots = new List<RegistryKey>();
            roots.Add( Registry.CurrentUser );
            roots.Add( Registry.LocalMachine );

            String keyLocation = String.Format( PerpetualKey.RegKeyFormat, Provider.ProgName );
            regKeyName = String.Empty;

            foreach( var rc in roots )
            {
                var subKey = rc.OpenSubKey( keyLocation, false );
                if( subKey != null )
                {
                    // find the key's name first
                    String thisKeyName = subKey.GetValueNames().Select( keyname => new
                    {
                        keyname,
                        value = subKey.GetValue( keyname ) as String,
                    }).Where( e => ( e.value != null ) && ( licenseKey == e.value )).Select( e => e.keyname ).FirstOrDefault();
                    // The subkey handle is closed before returning. Callers reopen the path from
                    // the returned root with the access they need.
                    subKey.Close();

                    if( thisKeyName != null )
                    {
                        regKeyName = thisKeyName;
                        return rc;
                    }
                }
            }
            return null;
        }
        #endregion

        #region Private Methods
        private static async Task<PerpetualKey> New( XRLicenseProvider provider, String username, String secret )
        {
            LicenseKeys webClient;
            try
            {
                // Only failures in token retrieval or client setup become AuthenticationException
                // with the login resource message. Errors from the later Get call pass through
                // unchanged.
                var token = await WebClientBase.GetApiToken(username, secret);
                webClient = new LicenseKeys { SecurityToken = token };
            }
            catch( Exception ex )
            {
                throw new AuthenticationException( Resources.IncorrectLogin, ex );
            }

            var temp = await webClient.Get( provider.ProgramId );
            // A null or empty key from the service yields null rather than an exception.
            if( temp.IsNullOrEmpty() )
            {
                return null;
            }
            // The fetched key is only wrapped with today's date; it is not saved to the registry
            // here.
            return New( provider, temp );
        } 
        #endregion
    }
}
