// Stand-in for the maker's LORDELIN.Utility libraries: the ZaltaNia files name these namespaces
// and call nothing in them, so each holds only a marker type.
namespace LORDELIN.Utility
{
    internal static class UtilityNamespace
    {
    }
}

namespace LORDELIN.Utility.CommandInterface.System
{
    internal static class CommandInterfaceNamespace
    {
    }
}
