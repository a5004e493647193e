namespace DalsaBex.Licensing.Win32.Security
{
    /// <summary>
    /// An application-defined attribute of a credential. Credentials are written without
    /// attributes, so it carries nothing yet.
    /// </summary>
    public class CredentialAttribute
    {
    }
}
