namespace DPMS.Business.Personal
{
    /// <summary>
    /// The PDcboAnswer service interface.
    /// </summary>
    public interface IPDcboAnswerService
    {
        /// <summary>
        /// Create a new TPDcboAnswer
        /// </summary>		
        IPDcboAnswer NewTPDcboAnswer();
    }
}
