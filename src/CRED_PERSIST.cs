namespace Windows.Win32.Security.Credentials;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal enum CRED_PERSIST : uint
{
    CRED_PERSIST_NONE = 0u,
    CRED_PERSIST_SESSION = 1u,
    CRED_PERSIST_LOCAL_MACHINE = 2u,
    CRED_PERSIST_ENTERPRISE = 3u,
}
