/*
 * Declares MinerManagerTab, a class with no members, in AppPages.
 */
namespace NorriZo.AppPages
{
    class MinerManagerTab
    {
    }
}
