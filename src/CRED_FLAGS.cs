using System;

namespace Windows.Win32.Security.Credentials;

[Flags]
[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.367+6f33343024.RR")]
internal enum CRED_FLAGS : uint
{
    CRED_FLAGS_PASSWORD_FOR_CERT = 1u,
    CRED_FLAGS_PROMPT_NOW = 2u,
    CRED_FLAGS_USERNAME_TARGET = 4u,
    CRED_FLAGS_OWF_CRED_BLOB = 8u,
    CRED_FLAGS_REQUIRE_CONFIRMATION = 16u,
    CRED_FLAGS_WILDCARD_MATCH = 32u,
    CRED_FLAGS_VSM_PROTECTED = 64u,
    CRED_FLAGS_NGC_CERT = 128u,
}
