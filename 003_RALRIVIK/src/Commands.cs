/*
 * Declares an empty class named Commands with no members.
 */
namespace RALRIVIK
{
    class Commands
    {
    }
}
