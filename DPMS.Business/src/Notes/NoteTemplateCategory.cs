namespace DPMS.Business.Notes
{
    /// <summary>
    /// Backed by int starting at 0, so stored values follow declaration order.
    /// </summary>
    public enum NoteTemplateCategory : int
    {
        Treatment,
        Financial,
        Office,
        Coverage,
        // The name the maintenance window uses (inferred)
        TreatmentPlanRelated = Treatment
    }
}
