using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// This table is used to create, design and store the custom data collection features.
    /// </summary>
    public interface ICustomFeatureType
    {
        /// <summary>
        /// If set to 1, the answers to the questions are aligned.
        /// </summary>
        int Alignment
        { get; set; }
        /// <summary>
        /// Delimeter between the question and response (:)
        /// </summary>
        int Delimeter
        { get; set; }
        /// <summary>
        /// ID identifing the list
        /// </summary>
        string FeatureID
        { get; set; }
        /// <summary>
        /// Description of the list.
        /// </summary>
        string FeatureName
        { get; set; }
        /// <summary>
        /// Identifies the maximum question number.
        /// </summary>
        int MaxQuestion
        { get; set; }
        /// <summary>
        /// Distance between the question and response.
        /// </summary>
        int QuestionAnswerGap
        { get; set; }
        /// <summary>
        /// Distance between the questions.
        /// </summary>
        string QuestionsGap
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
        /// <summary>
        /// Screen resolution
        /// </summary>
        int ScreenWidth
        { get; set; }
        /// <summary>
        /// Indicates whether or not to display the question number next to the questions.
        /// </summary>
        bool ShowQuestionNumber
        { get; set; }
        /// <summary>
        /// Starting left and top positions for laying out questions.
        /// </summary>
        int StartLeft
        { get; set; }
        int StartTop
        { get; set; }
    }
}
