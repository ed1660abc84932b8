namespace DPMS.Business.Notes
{
    /// <summary>
    /// One earlier version of a note, as <see cref="Interfaces.INoteProvider.GetOldNotes"/> lists them.
    /// </summary>
    public class Note
    {
    }
}
