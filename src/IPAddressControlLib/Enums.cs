/*
 * Declares three internal enumerations; each first member has value zero and so is the default.
 */
namespace IPAddressControlLib
{
    internal enum Action
    {
        None,
        Trim,
        Home,
        End
    }

    internal enum Direction
    {
        Forward,
        Reverse
    }

    internal enum Selection
    {
        None,
        All
    }
}
