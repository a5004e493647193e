/*
 * The interop runtime gets the marshaler through GetInstance, reads the native CREDENTIAL into a
 * Credential in MarshalNativeToManaged, then hands the same pointer to CleanUpNativeData, which
 * releases it with CredFree. The password text is copied into a managed string before that
 * release, so the Credential keeps no pointer into the freed buffer.
 */
using System;
using System.Runtime.InteropServices;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

namespace DalsaBex.Licensing.Win32.Security
{
    /// <summary>
    /// Turns the CREDENTIAL that CredRead returns into a Credential and frees the native copy.
    /// It marshals in one direction only: CredWrite takes the CREDENTIAL struct itself.
    /// </summary>
    internal class CredentialInMarshaler : ICustomMarshaler
    {
        /// <summary>
        /// Sequential layout with Unicode strings mirrors the native field order, so reordering or
        /// removing a field would misread every field after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct CREDENTIAL
        {
            public UInt32 Flags;
            public CredentialType Type;
            public string TargetName;
            public string Comment;
            public FILETIME LastWritten;
            public UInt32 CredentialBlobSize;
            public IntPtr CredentialBlob;
            public CredentialPersistence Persist;
            public UInt32 AttributeCount;
            public IntPtr Attributes;
            public string TargetAlias;
            public string UserName;
        }

        private static CredentialInMarshaler instance;

        [DllImport("Advapi32.dll", EntryPoint = "CredFree", SetLastError = true)]
        private static extern void CredFree(IntPtr buffer);

        public static ICustomMarshaler GetInstance(string cookie)
        {
            // One lazily created instance serves every call, and the cookie argument is ignored.
            return instance ?? (instance = new CredentialInMarshaler());
        }

        public object MarshalNativeToManaged(IntPtr pNativeData)
        {
            if (pNativeData == IntPtr.Zero)
                return null;

            var native = (CREDENTIAL)Marshal.PtrToStructure(pNativeData, typeof(CREDENTIAL));
            // FILETIME splits the 64-bit count into two 32-bit halves. The low half is cast to
            // uint so that a negative int does not sign-extend over the high bits: high 1 and low
            // -1 (0xFFFFFFFF) give 0x1FFFFFFFF.
            long lastWritten = ((long)native.LastWritten.dwHighDateTime << 32) | (uint)native.LastWritten.dwLowDateTime;
            // CredentialBlobSize counts bytes, and the blob is read as UTF-16, so 12 bytes give a
            // 6-character password.
            return new Credential
                       {
                           Flags = native.Flags,
                           Type = native.Type,
                           TargetName = native.TargetName,
                           Comment = native.Comment,
                           LastWritten = DateTime.FromFileTime(lastWritten),
                           Persistence = native.Persist,
                           TargetAlias = native.TargetAlias,
                           UserName = native.UserName,
                           SecretLength = native.CredentialBlobSize,
                           Password = native.CredentialBlob == IntPtr.Zero
                                          ? null
                                          : Marshal.PtrToStringUni(native.CredentialBlob, (int)native.CredentialBlobSize / 2)
                       };
        }

        public IntPtr MarshalManagedToNative(object managedObj)
        {
            throw new NotSupportedException();
        }

        public void CleanUpNativeData(IntPtr pNativeData)
        {
            // A zero pointer, for which MarshalNativeToManaged returns null, has nothing to free.
            if (pNativeData != IntPtr.Zero)
                CredFree(pNativeData);
        }

        public void CleanUpManagedData(object managedObj)
        {
        }

        public int GetNativeDataSize()
        {
            // -1 tells the runtime that the native data has no fixed size.
            return -1;
        }
    }
}
