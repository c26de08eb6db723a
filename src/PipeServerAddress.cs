/*
 * Holds a pipe server address built once from a pipe name and file path.
 */
namespace Welletec.Pilot.ShellExtensions
{
    public class PipeServerAddress : IPipeServerAddress
    {
        private PipeServerAddress()
        {
        }

        public string Address { get; private set; }  

        /// <summary>
        /// The address is set only here, because the constructor is private and the setter is
        /// private.
        /// </summary>
        public static IPipeServerAddress Build(string pipeName, string filePath)
        {
            return new PipeServerAddress()
            {
                Address = ShellClientConstants.GetPilotPipeServerAddress(filePath, pipeName)
            };
        }
    }

    public interface IPipeServerAddress
    {
        string Address { get; }
    }
}
