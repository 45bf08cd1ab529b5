/*
 * Active is member zero, so an unassigned RecordState reads Active.
 */
namespace Peltafen.Compliance.Commons
{
    public enum RecordState
    {
        Active,
        Inactive
    }
}
