namespace DPMS.Business.Notes
{
    /// <summary>
    /// None is 0, the default; append new members at the end to keep stored values.
    /// </summary>
    public enum NoteTemplateOptionType : int
    {
        None,
        CheckBox,
        RadioGroup,
        TextBox,
        Field,
        CheckboxGroup,
        // The names the template window uses (inferred)
        TextEdit = TextBox,
        CheckBoxGroup = CheckboxGroup
    }
}
