/*
 * Declares registry root and subkey choices as two internal enums.
 */
using Microsoft.Win32;

namespace Valnotia
{
    enum HKEYRoot { ClassesRoot, CurrentUser, LocalMachine }
    enum KeySub { Software, Custom }
}
