using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// This table is used to create, design and store the custom data collection features.
    /// </summary>
    public interface ICustomDataDesign
    {
        /// <summary>
        /// The descriptive text explaining the field displayed on the eCustomFeature screen.  Also, identifies a check box and Radio Control
        /// </summary>
        string Caption
        { get; set; }
        /// <summary>
        /// Identifies question's height
        /// </summary>
        int CaptionHeight
        { get; set; }
        /// <summary>
        /// Identifies question's left distance
        /// </summary>
        int CaptionLeft
        { get; set; }
        /// <summary>
        /// Identifies question's top distance
        /// </summary>
        int CaptionTop
        { get; set; }
        /// <summary>
        /// Identifies question's width
        /// </summary>
        int CaptionWidth
        { get; set; }
        /// <summary>
        /// Reference to TPDDataType
        /// </summary>
        int DataTypeID
        { get; set; }
        /// <summary>
        /// Identify the foreign ID of TCustomDataOption
        /// </summary>
        int DefaultQuestionID
        { get; set; }
        /// <summary>
        /// Time Stamp - Identifies the last time the record was updated.
        /// </summary>
        DateTime? Dtmodfd
        { get; set; }
        /// <summary>
        /// Identifies whether this field should be active or not. Highlights the area in edit mode
        /// </summary>
        bool Enable
        { get; set; }
        /// <summary>
        /// Identifies which set of questions - LinkID in the TLinks record
        /// </summary>
        int FeatureID
        { get; set; }
        /// <summary>
        /// ID Field - Identifies the question
        /// </summary>
        int FieldID
        { get; set; }
        /// <summary>
        /// References TPDFieldType.
        /// </summary>
        int FieldTypeID
        { get; set; }
        /// <summary>
        /// If FieldType is a radio control, check to hide the Question
        /// </summary>
        bool HideQuestion
        { get; set; }
        /// <summary>
        /// Hide the question, its answer and focus area
        /// </summary>
        bool HideWholeQuestion
        { get; set; }
        /// <summary>
        /// Flags that mark which modules show this question.
        /// </summary>
        bool IsDental
        { get; set; }
        bool IsMedical
        { get; set; }
        bool IsOrtho
        { get; set; }
        bool IsPedo
        { get; set; }
        /// <summary>
        /// Marks questions asked during pre-registration.
        /// </summary>
        bool IsPreRegistrationQuestion
        { get; set; }
        /// <summary>
        /// Spelled Manditory; keep this spelling because callers bind to it.
        /// </summary>
        bool Manditory
        { get; set; }
        bool MultipleChoice
        { get; set; }
        int OfficeID
        { get; set; }
        /// <summary>
        /// OrderIndex and TabIndex set layout order and tab order separately.
        /// </summary>
        int OrderIndex
        { get; set; }
        /// <summary>
        /// When false, the answer given is not kept.
        /// </summary>
        bool SaveAnswer
        { get; set; }
        ICRUD SaveForRecordSetSupport();
        int TabIndex
        { get; set; }
        bool TabStop
        { get; set; }
        /// <summary>
        /// Integer reference to translated text for the caption.
        /// </summary>
        int TranslationId
        { get; set; }
        bool Visible
        { get; set; }

    }
}
