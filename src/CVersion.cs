/*
 * Declares the empty internal class CVersion, which holds no members.
 */
namespace ConvertCALDELIX
{
    class CVersion
    {
    }
}
