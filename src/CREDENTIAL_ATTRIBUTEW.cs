using Windows.Win32.Foundation;

namespace Windows.Win32.Security.Credentials;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal struct CREDENTIAL_ATTRIBUTEW
{
    internal PWSTR Keyword;
    internal uint Flags;
    internal uint ValueSize;
    internal unsafe byte* Value;
}
