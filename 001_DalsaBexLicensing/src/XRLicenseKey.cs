/*
 * Decodes a dashed license string into a serial number, seven option values, a client count and a
 * trial length, using the provider's ProgID as the cipher key. The string is stripped of dashes
 * and decrypted with DES, or with RC2 when DES fails, into 15 bytes written as 30 hex digits.
 * These digits are split into fields and verified against GetCheck. Subclasses use the
 * provider-only constructor to skip decoding and override Save and Delete for their own storage.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalsaBex.Licensing.Properties;

namespace DalsaBex.Licensing
{
    public class XRLicenseKey : ILicenseKey
    {
        public const int MAX_KEY = 30;
        public const int MAX_OPTIONS = 7;
        /// <summary>
        /// Indexes into Options: option 0 gives the client count and option 4 gives the trial
        /// length in days.
        /// </summary>
        public const int CLIENT_OPTION = 0;
        public const int EXPIRE_OPTION = 4;

        private string licenseKey;

        private readonly XRLicenseProvider owner;
        private int trialDays;
        private int serialNo;
        private Int16[] options;

        public XRLicenseKey()
        {
        }

        public XRLicenseKey(XRLicenseProvider owner, string key, DateTime lastModified)
        {
            licenseKey = key;
            this.owner = owner;

            LastModified = lastModified;
            InitLicense();
        }

        protected XRLicenseKey(XRLicenseProvider provider)
        {
            owner = provider;
        }

        #region ILicenseKey Members

        public XRLicenseProvider Provider
        {
            get { return owner; }
        }

        public string LicenseKey
        {
            get { return licenseKey; }
            protected set { licenseKey = value; }
        }

        public int ClientCount
        {
            get;
            set;
        }

        public int TrialDays
        {
            get { return trialDays; }
            protected set { trialDays = value; }
        }

        public Int16[] Options
        {
            get { return options ?? (options = new Int16[MAX_OPTIONS]); }
        }

        public DateTime Expires { get; private set; }

        public DateTime LastModified
        {
            get;
            protected set;
        }

        #endregion

        /// <summary>
        /// Sums the last decimal digit of the serial and of each positive option that is at least
        /// 10; single-digit options add 0. For example, serial 1234 gives 123.4 mod 123, about 0.4,
        /// so 4; option 25 gives 2.5 mod 2 = 0.5, so 5; the total is 9.
        /// </summary>
        public static int GetCheck(int serialSeed, Int16[] options)
        {
            var flags = serialSeed / 10.0;
            // serial - get last number
            flags %= Math.Floor(flags);
            int check = (int)(flags * 10.0);
            for (int i = 0; i < MAX_OPTIONS; i++)
            {
                if (options[i] <= 0) continue;
                flags = options[i] / 10.0;
                double m = Math.Floor(flags);
                flags = m > 0 ? flags % m : 0;
                check += (int)(flags * 10.0);
            }
            return check;
        }

        /// <summary>
        /// Parses the string two hex digits at a time; an odd trailing digit is ignored.
        /// </summary>
        public static byte[] GetBytes(string strCode)
        {
            byte[] bytes = new byte[strCode.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(strCode.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Writes each byte as two lowercase hex digits, so {0x0A, 0xFF} gives "0aff".
        /// </summary>
        public static String FormatBytes(byte[] bytes)
        {
            return bytes.Aggregate(String.Empty, (current, t) => current + t.ToString("x2"));
        }

        public override string ToString()
        {
            if (TrialDays > 0)
                return String.Format("{0}\t Expires: {1}", LicenseKey, Expires);
            return LicenseKey;
        }

        /// <summary>
        /// saves the license key
        /// </summary>
        public virtual void Save()
        {
        }

        /// <summary>
        /// removes the license key
        /// </summary>
        /// <returns></returns>
        public virtual bool Delete()
        {
            return false;
        }

        /// <summary>
        /// In the decrypted hex, characters 0-5 are the serial, characters 6-26 hold seven 3-digit
        /// options, and the check value is read from character 21 to the end. A mismatch with
        /// GetCheck throws; a positive trial length sets Expires to LastModified plus that many
        /// days.
        /// </summary>
        protected void InitLicense()
        {
            var code = string.Empty;
            code = licenseKey.Split('-').Aggregate(code, (current, str) => current + str.Trim());

            code = Decrypt(code);

            int i;
            // get serial
            string serial = code.Substring(0, 6);
            serialNo = Convert.ToInt32(serial, 16);

            // get options
            string opts = code.Substring(6, 3 * MAX_OPTIONS);
            for (i = 0; i < MAX_OPTIONS; i++)
            {
                serial = opts.Substring(i * 3, 3);
                Options[i] = Convert.ToInt16(serial, 16);
            }

            // get check
            var check = Convert.ToInt64(code.Substring(21), 16);
            long val = GetCheck(serialNo, Options);
            if (check != val)
            {
                throw new InvalidOperationException("Invalid Licence code");
            }
            ClientCount = Options[CLIENT_OPTION];
            trialDays = Options[EXPIRE_OPTION];
            // Expires keeps its default value when the key is not a trial.
            if (trialDays > 0)
                Expires = LastModified.AddDays(trialDays);
        }

        /// <summary>
        /// The ASCII bytes of ProgID serve as both key and IV, and an 8-character ProgID gives the
        /// 8-byte DES key. Any DES failure falls through to RC2 with the same key and IV.
        /// </summary>
        protected string Decrypt(string strCode)
        {

            var enc = new System.Text.ASCIIEncoding();
            ICryptoTransform decryptor;
            var key = enc.GetBytes(owner.ProgID);
            try
            {
                var cryptoTribute = new DESCryptoServiceProvider();
                cryptoTribute.Key = key;
                cryptoTribute.IV = key;
                decryptor = cryptoTribute.CreateDecryptor();
                return Decrypt(strCode, decryptor);
            }
            catch (Exception)
            {
            }
            var cryptoCherry = new RC2CryptoServiceProvider();
            cryptoCherry.Key = key;
            cryptoCherry.IV = key;
            decryptor = cryptoCherry.CreateDecryptor();
            return Decrypt(strCode, decryptor);
        }

        /// <summary>
        /// Reads at most 15 decrypted bytes and returns them as hex; bytes the read does not fill
        /// stay zero.
        /// </summary>
        protected string Decrypt(string strCode, ICryptoTransform decryptor)
        {
            var stream = new MemoryStream(GetBytes(strCode));
            var crStream = new CryptoStream(stream, decryptor, CryptoStreamMode.Read);
            var bits = new byte[15];
            crStream.Read(bits, 0, bits.Length);
            return FormatBytes(bits);
        }
    }
}
