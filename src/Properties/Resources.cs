/*
 * Supplies the revert caption, fixed here as the string Revert.
 */
namespace Welletec.Pilot.ShellExtensions.Properties
{
    internal static class Resources
    {
        public static string RevertProjectFile
        {
            get { return "Revert"; }
        }
    }
}
