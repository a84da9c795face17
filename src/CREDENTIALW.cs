using Windows.Win32.Foundation;

namespace Windows.Win32.Security.Credentials;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal struct CREDENTIALW
{
    internal CRED_FLAGS Flags;
    internal CRED_TYPE Type;
    internal PWSTR TargetName;
    internal PWSTR Comment;
    internal System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
    internal uint CredentialBlobSize;
    internal unsafe byte* CredentialBlob;
    internal CRED_PERSIST Persist;
    internal uint AttributeCount;
    internal unsafe CREDENTIAL_ATTRIBUTEW* Attributes;
    internal PWSTR TargetAlias;
    internal PWSTR UserName;
}
