using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// This table stores the option list that displays while answering a question. Each field is tied to the ID of the question in the TCustomDataDesign table. Answers are either typed or picked from a selection list. 
    /// </summary>
    public interface ICustomDataOption
    {
        /// <summary>
        /// Name of a column that holds the value to be displayed in an alias combo box
        /// </summary>
        string AliasField
        { get; set; }
        /// <summary>
        /// The TableName which holds the values for the actual selection.  This is a string that is assigned in the source code.
        /// </summary>
        string AliasTable
        { get; set; }
        /// <summary>
        /// Name of a column that is associated with the ListofValues - Aliasfield.  The value assigned to this field is used for any updates to the table tied to this field.
        /// </summary>
        string AliasValue
        { get; set; }
        /// <summary>
        /// Identifies the height for a control
        /// </summary>
        int? ControlHeight
        { get; set; }
        /// <summary>
        /// Identifies the left distance from a frame for a control
        /// </summary>
        int? ControlLeft
        { get; set; }
        /// <summary>
        /// Identifies the top distance from a frame for a control
        /// </summary>
        int? ControlTop
        { get; set; }
        /// <summary>
        /// Identifies the width for a control
        /// </summary>
        int? ControlWidth
        { get; set; }
        /// <summary>
        /// Flag used to mark an option deleted rather than removing its row.
        /// </summary>
        bool Deleted
        { get; set; }
        /// <summary>
        /// Time stamp used for concurrency comparison.
        /// </summary>
        DateTime? Dtmodfd
        { get; set; }
        /// <summary>
        /// Reference to TCustomDataDesign.FieldID
        /// </summary>
        int FieldID
        { get; set; }
        /// <summary>
        /// Office that owns this option.
        /// </summary>
        int OfficeID
        { get; set; }
        /// <summary>
        /// Holds text for this option such as True, False,.etc
        /// </summary>
        string OptionDesc
        { get; set; }
        /// <summary>
        /// The unique id of the option
        /// </summary>
        int OptionID
        { get; set; }
        /// <summary>
        /// References TPDField.FieldID.
        /// </summary>
        int PromptFieldID
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
        /// <summary>
        /// Action taken when a trigger occurs such as being checked
        /// </summary>
        int TriggerAction
        { get; set; }
        /// <summary>
        /// Name of the TCustomDataDesign question that describes the action when a choice is picked
        /// </summary>
        string TriggerFieldID
        { get; set; }

    }
}
