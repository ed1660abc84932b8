namespace DPMS.UI
{
    /// <summary>
    /// A patient window the main window fills with the chosen patient.
    /// </summary>
    public interface IFillable
    {
        void FillForm(string InputString = "", bool InputBool = false);
    }

    /// <summary>
    /// A patient window that saves its edits before the main window replaces it; false keeps it open.
    /// </summary>
    public interface ISavable
    {
        bool SaveForm();
    }
}
