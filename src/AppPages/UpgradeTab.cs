/*
 * Declares UpgradeTab, a class with no members, in AppPages.
 */
namespace NorriZo.AppPages
{
    class UpgradeTab
    {
    }
}
