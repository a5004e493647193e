/*
 * Credential persistence and type values, held as uint so they line up with the Windows credential
 * API's DWORD fields.
 */
using System.Security;

namespace DalsaBex.Licensing.Win32.Security
{
    public enum CredentialPersistence:uint
    {
        None = 0,
        Session = 1,
        LocalComputer = 2,
        Enterprise = 3
    }

    public enum CredentialType : uint
    {
        None = 0,
        Generic = 1,
        DomainPassword = 2,
        DomainCertificate = 3,
        DomainVisiblePassword = 4
    }
}
