// Stand-in for the PWSTR that Microsoft.Windows.CsWin32 generates (not served here):
// one pointer to a null-terminated UTF-16 string, as a native struct field holds it.
namespace Windows.Win32.Foundation;

internal unsafe struct PWSTR
{
    internal char* Value;
}
