namespace Windows.Win32.Security.Credentials;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal enum CRED_TYPE : uint
{
    CRED_TYPE_GENERIC = 1u,
    CRED_TYPE_DOMAIN_PASSWORD = 2u,
    CRED_TYPE_DOMAIN_CERTIFICATE = 3u,
    CRED_TYPE_DOMAIN_VISIBLE_PASSWORD = 4u,
    CRED_TYPE_GENERIC_CERTIFICATE = 5u,
    CRED_TYPE_DOMAIN_EXTENDED = 6u,
    CRED_TYPE_MAXIMUM = 7u,
    CRED_TYPE_MAXIMUM_EX = (CRED_TYPE_MAXIMUM + 1000u),
}
