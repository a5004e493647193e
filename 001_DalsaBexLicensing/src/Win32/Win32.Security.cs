/*
 * Wraps the Windows Credential Manager functions CredReadW, CredWriteW and CredDeleteW from
 * Advapi32 in a managed Credential object. Callers fill TargetName, Type and Persistence, then
 * call Load to fill the remaining fields from the store, Save to write the current fields, or
 * Delete to remove the entry. After a failed native call, each method reads the Win32 error code
 * and maps the not-found, no-logon-session and bad-username codes to the exception types here;
 * other codes surface as Win32Exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using DalsaBex.Licensing.Win32;

namespace DalsaBex.Licensing.Win32
{
    /// <summary>
    /// Win32 error codes that the credential calls map to dedicated exceptions.
    /// </summary>
    public class WinError
    {
        public const int ERROR_NOT_FOUND = 1168;
        public const int ERROR_NO_SUCH_LOGON_SESSION = 1312;
        public const int ERROR_BAD_USERNAME = 2202;
    }
}

namespace DalsaBex.Licensing.Win32.Security
{
    /// <summary>
    /// Thrown by Load and Delete when no credential matches the target name and type.
    /// </summary>
    public class CredentialNotFoundException : Exception
    {
        public CredentialNotFoundException(Win32Exception innerException)
            : base(res.DisplayMessages.CredentialNotFoundException, innerException)
        {
        }
    }

    /// <summary>
    /// Thrown by Load, Save and Delete when the logon session has no credential set available.
    /// </summary>
    public class CredentialSetNotAvailableException : Exception
    {
        public CredentialSetNotAvailableException(Win32Exception innerException)
            : base(res.DisplayMessages.CredentialSetNotAvailableException)
        {
        }
    }

    /// <summary>
    /// Thrown by Save when Windows rejects the user name.
    /// </summary>
    public class InvalidUserNameException : Exception
    {
        public InvalidUserNameException(Win32Exception innerException)
            : base(res.DisplayMessages.InvalidUserNameException, innerException)
        {
        }
    }


    public class Credential
    {
        #region Unmanaged Methods

        /// <summary>
        /// CredRead fills a new Credential through CredentialInMarshaler; SetLastError lets
        /// Marshal.GetLastWin32Error report why the call failed.
        /// </summary>
        [DllImport("Advapi32.dll", EntryPoint = "CredReadW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredRead(string target, CredentialType type, int reservedFlag,
                                            [MarshalAs(UnmanagedType.CustomMarshaler,
                                                       MarshalTypeRef = typeof (CredentialInMarshaler))] out Credential
                                                credential
                                                );

        /// <summary>
        /// Writes a native CREDENTIAL structure passed by reference; Save passes 0 for the flags.
        /// </summary>
        [DllImport("Advapi32.dll", EntryPoint = "CredWriteW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredWrite([In] ref CredentialInMarshaler.CREDENTIAL userCredential, [In] UInt32 flags
                                             );

        [DllImport("advapi32.dll", EntryPoint = "CredDeleteW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool CredDelete(string target, CredentialType type, int flags);

        #endregion

        #region Properties

        public uint Flags { get; set; }

        public CredentialType Type { get; set; }

        public string TargetName { get; set; }

        public string Comment { get; set; }

        public DateTime LastWritten { get; set; }

        public byte[] CredentialBlob { get; set; }

        public CredentialPersistence Persistence { get; set; }

        public CredentialAttribute[] Attributes { get; set; }

        public string TargetAlias { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Plain-text secret; Save encodes it as UTF-16 to form the credential blob.
        /// </summary>
        public string Password { get; set; }

        public uint SecretLength { get; set; }

        #endregion

        /// <summary>
        /// Reads the credential named by TargetName and Type. On success the loaded fields are
        /// copied into this object; on failure it throws and leaves the object unchanged.
        /// </summary>
        public void Load()
        {
            Credential win32credential;
            if (!CredRead(TargetName, Type, 0, out win32credential))
            {
                int lastError = Marshal.GetLastWin32Error();
                var win32Exception = new Win32Exception(lastError);
                switch (lastError)
                {
                    case WinError.ERROR_NOT_FOUND:
                        throw new CredentialNotFoundException(win32Exception);

                    case WinError.ERROR_NO_SUCH_LOGON_SESSION:
                        throw new CredentialSetNotAvailableException(win32Exception);

                    default:
                        throw win32Exception;
                }
            }

            CopyTo(win32credential);
        }

        public void Save()
        {
            // Blob size counts UTF-16 bytes without a terminator, so a 4-character password gives
            // 8 bytes; a null password gives size 0.
            var passwordBytes = Password == null ? null : Encoding.Unicode.GetBytes(Password);

            // A null UserName falls back to the current Windows user name, and no attributes are
            // written.
            var win32credential = new CredentialInMarshaler.CREDENTIAL
                                      {
                                          AttributeCount = 0,
                                          Attributes = IntPtr.Zero,
                                          Comment = Comment,
                                          TargetAlias = TargetAlias,
                                          Type = Type,
                                          Persist = Persistence,
                                          TargetName = TargetName,
                                          UserName = UserName ?? Environment.UserName,
                                          CredentialBlobSize =
                                              (UInt32) (passwordBytes == null ? 0 : passwordBytes.Length),
                                          CredentialBlob = Marshal.StringToCoTaskMemUni(Password)
                                      };

            bool success = CredWrite(ref win32credential, 0);
            // The error code is captured before FreeCoTaskMem so that the cleanup call cannot
            // overwrite the value left by CredWrite.
            int lastError = Marshal.GetLastWin32Error();

            // The unmanaged copy of the password is freed whether or not the write succeeded.
            Marshal.FreeCoTaskMem(win32credential.CredentialBlob);

            if (!success)
            {
                var win32Exception = new Win32Exception(lastError);
                switch (lastError)
                {
                    case WinError.ERROR_NO_SUCH_LOGON_SESSION:
                        throw new CredentialSetNotAvailableException(win32Exception);

                    case WinError.ERROR_BAD_USERNAME:
                        throw new InvalidUserNameException(win32Exception);

                    default:
                        throw win32Exception;
                }
            }
            // LastWritten is set locally to the current UTC time, not read back from the store.
            LastWritten = DateTime.UtcNow;
        }

        public void Delete()
        {
            // An empty target is rejected before the native API is called.
            if (string.IsNullOrEmpty(TargetName))
                throw new ArgumentNullException("TargetName");

            if (!CredDelete(TargetName, Type, 0))
            {
                int lastError = Marshal.GetLastWin32Error();
                var win32Exception = new Win32Exception(lastError);
                switch (lastError)
                {
                    case WinError.ERROR_NOT_FOUND:
                        throw new CredentialNotFoundException(win32Exception);

                    case WinError.ERROR_NO_SUCH_LOGON_SESSION:
                        throw new CredentialSetNotAvailableException(win32Exception);

                    default:
                        throw win32Exception;
                }
            }
        }

        /// <summary>
        /// Returns whether a read succeeds; the loaded credential is discarded, and a failed read
        /// gives false instead of an exception.
        /// </summary>
        public static bool Exists(string targetName, CredentialType type)
        {
            if (string.IsNullOrEmpty(targetName))
                throw new ArgumentNullException("targetName");

            Credential credential;
            return CredRead(targetName, type, 0, out credential);
        }

        /// <summary>
        /// Copies only the identity, secret, persistence, comment and write-time fields; Flags,
        /// CredentialBlob, Attributes and TargetAlias keep their current values. A null source
        /// leaves this object unchanged.
        /// </summary>
        private void CopyTo(Credential credential)
        {
            if (credential == null)
                return;

            TargetName = credential.TargetName;
            Type = credential.Type;
            UserName = credential.UserName;
            Password = credential.Password;
            SecretLength = credential.SecretLength;
            Persistence = credential.Persistence;
            Comment = credential.Comment;
            LastWritten = credential.LastWritten;
        }

    }
}
