/*
 * Gives names to the integers 0 and 1 for yes/no flags stored as numbers.
 */
namespace VELRODEX.Core
{
    public enum BoolType
    {
        False = 0,
        True = 1
    }
}
