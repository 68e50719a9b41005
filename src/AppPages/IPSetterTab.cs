/*
 * Declares IPSetterTab, a class with no members, in AppPages.
 */
namespace NorriZo.AppPages
{
    class IPSetterTab
    {
    }
}
