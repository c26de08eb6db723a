/*
 * Names one pipe per drive, using the path's first character.
 */
namespace Welletec.Pilot.ShellExtensions
{
    public static class ShellClientConstants
    {
        // One client a drive.
        public static string GetPilotPipeServerAddress(string filePath, string pipeName)
        {
            // For example, "d:\x" with "P" gives "P_D"; an empty path throws.
            return pipeName + "_" + char.ToUpperInvariant(filePath[0]);
        }
    }
}
