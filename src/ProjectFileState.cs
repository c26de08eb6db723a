/*
 * File state, backed by a byte so each fits one reply byte.
 */
namespace Welletec.Pilot.Core
{
    public enum ProjectFileState : byte
    {
        None,
        Edited
    }
}
