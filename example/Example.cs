/*
 * Builds a generic credential record in native memory from command-line arguments and prints each
 * field back through its pointers, showing the layout a native credential write would read. The
 * arguments are target, user and secret, then any number of keyword=value attributes.
 */
#:project ../Security.csproj
#:property AllowUnsafeBlocks=true
using System.Runtime.InteropServices;
using System.Text;
using Windows.Win32.Foundation;
using Windows.Win32.Security.Credentials;

unsafe
{
    static T* Native<T>(params T[] items) where T : unmanaged
    {
        // Allocates count times element size bytes, so three chars take six bytes, then copies the
        // managed array into that block.
        var p = (T*)NativeMemory.Alloc((nuint)items.Length, (nuint)sizeof(T));
        items.CopyTo(new Span<T>(p, items.Length));
        return p;
    }
    // The appended terminator is what lets new string(char*) below find each string's end.
    static PWSTR Text(string s) => new() { Value = Native((s + '\0').ToCharArray()) };

    // Splitting into at most two parts keeps later signs in the value, so "tag=a=b" gives keyword
    // "tag" and value "a=b"; an argument without '=' throws at pair[1].
    var attributes = args[3..].Select(a => a.Split('=', 2)).Select(pair =>
    {
        var value = Encoding.UTF8.GetBytes(pair[1]);
        return new CREDENTIAL_ATTRIBUTEW { Keyword = Text(pair[0]), ValueSize = (uint)value.Length, Value = Native(value) };
    }).ToArray();
    // UTF-16 makes the blob size twice the character count, so "abc" gives 6, and the printout
    // decodes with the same encoding.
    var secret = Encoding.Unicode.GetBytes(args[2]);
    // Copied into native memory, as CredWriteW would receive it.
    var credential = Native(new CREDENTIALW
    {
        Type = CRED_TYPE.CRED_TYPE_GENERIC,
        Persist = CRED_PERSIST.CRED_PERSIST_LOCAL_MACHINE,
        TargetName = Text(args[0]),
        UserName = Text(args[1]),
        CredentialBlobSize = (uint)secret.Length,
        CredentialBlob = Native(secret),
        AttributeCount = (uint)attributes.Length,
        Attributes = Native(attributes),
    });

    Console.WriteLine($"size {sizeof(CREDENTIALW)}, type {credential->Type}, persist {credential->Persist}");
    Console.WriteLine($"target {new string(credential->TargetName.Value)}, user {new string(credential->UserName.Value)}");
    Console.WriteLine($"secret {Encoding.Unicode.GetString(credential->CredentialBlob, (int)credential->CredentialBlobSize)}");
    // Pointer arithmetic steps by one whole attribute record each time, stopping after
    // AttributeCount entries.
    for (var a = credential->Attributes; a < credential->Attributes + credential->AttributeCount; a++)
        Console.WriteLine($"attribute {new string(a->Keyword.Value)} = {Encoding.UTF8.GetString(a->Value, (int)a->ValueSize)}");
}
