/*
 * Pins the sizes and field offsets of the credential and attribute records, so a layout change
 * fails here instead of in native calls.
 */
using System.Runtime.InteropServices;
using Windows.Win32.Security.Credentials;
using Xunit;

namespace Security.Tests;

public class CredentialLayoutTests
{
    /// <summary>
    /// Looks up the field by its name through marshaling metadata.
    /// </summary>
    static int Offset(string field) => (int)Marshal.OffsetOf<CREDENTIALW>(field);

    [Fact]
    public unsafe void CredentialRecordHasTheWincredLayout()
    {
        // These values assume 8-byte pointers, as in a 64-bit process.
        Assert.Equal(80, sizeof(CREDENTIALW));
        Assert.Equal(24, sizeof(CREDENTIAL_ATTRIBUTEW));
        Assert.Equal(8, Offset(nameof(CREDENTIALW.TargetName)));
        Assert.Equal(24, Offset(nameof(CREDENTIALW.LastWritten)));
        Assert.Equal(40, Offset(nameof(CREDENTIALW.CredentialBlob)));
        Assert.Equal(48, Offset(nameof(CREDENTIALW.Persist)));
        Assert.Equal(56, Offset(nameof(CREDENTIALW.Attributes)));
        Assert.Equal(72, Offset(nameof(CREDENTIALW.UserName)));
    }
}
