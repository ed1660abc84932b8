namespace DPMS.Business.Personal.RecallNotification
{
    public partial class RecallNotifications
    {
        /// <summary>
        /// One letter per patient, of the letter type the listing calls for, logged against the
        /// patient for printing.
        /// </summary>
        private void ProcessLetters()
        {
            this._RecallHistoryID = WriteRecallHeader();
            WriteToRecallHistoryDetails(_ProcessQueue);

            var letterType = GetLetterTypeFromListing();
            var listing = GetListingString();
            foreach (var notification in _ProcessQueue)
            {
                WriteLetterLog(notification.PatsNumber, letterType, listing, null);
            }

            var recallHist = TRecallHistoryHeader.GetById(this._RecallHistoryID.Value);
            recallHist.CompletionDate = DateTimer.Now;
            recallHist.Save();
            TRecallHistoryHeaderList.RefreshCache();
        }

        /// <summary>
        /// The house call export file of the listing, with the history written first.
        /// </summary>
        private void ProcessHouseCalls()
        {
            this._RecallHistoryID = WriteRecallHeader();
            WriteToRecallHistoryDetails(_ProcessQueue);

            OutputHouseCalls(_ProcessQueue);

            var recallHist = TRecallHistoryHeader.GetById(this._RecallHistoryID.Value);
            recallHist.CompletionDate = DateTimer.Now;
            recallHist.Save();
            TRecallHistoryHeaderList.RefreshCache();
        }
    }
}
