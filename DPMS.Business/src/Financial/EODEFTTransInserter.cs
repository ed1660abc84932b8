using DPMS.Business.Maint;
using DPMS.Business.Security;
using DPMS.Business.Services;
using Microsoft.Extensions.DependencyInjection;
using System.IO;
using System.Linq;

namespace DPMS.Business.Financial
{
    public class EODEFTTransInserter
    {
        /// <summary>
        /// Any exception from any step returns false instead of propagating; steps saved before the
        /// exception are not undone by this method.
        /// </summary>
        public static bool Process(int PatsNumber, int EFTTransNumber, int OriginalTransNumber, decimal Amount, Credential User, string EFTPath)
        {
            bool ProcessSuccess = true;
            try
            {
                // If there's an NSF fee, start it
                if (TConfig.Current.NSFFee > 0)
                {
                    // Runs only when the configured NSF fee is above zero; 0 or less skips the
                    // fee.
                    TAR.Factory.StartEFTNSFFee(PatsNumber, OriginalTransNumber, EFTTransNumber).Save();
                }

                // Create EFT reversal
                var Reversal = TAR.Factory.StartEFTReversal(PatsNumber, OriginalTransNumber, EFTTransNumber, Amount, User).Save(); // Save EFT reversal for amount

                // Look over all of the allocated/applyto transactions for the original
                var AllAllocatedTransactions = TArApplyToList.GetByArTransNumber(OriginalTransNumber);
                // Runs after the reversal is saved because each new allocation uses
                // Reversal.ARTransNumber from the saved reversal.
                foreach (TArApplyTo AllocatedTrans in AllAllocatedTransactions)
                {
                    // Don't process where the AppToTxNumber is empty or null
                    if (!string.IsNullOrWhiteSpace(AllocatedTrans.AppToTxNumber.ToString()))
                    {
                        // Each allocation is copied with its amount negated, for example 25.00
                        // becomes -25.00.
                        TArApplyTo.Factory.AddEdit(Reversal.ARTransNumber, AllocatedTrans.AppToArTrans, AllocatedTrans.AppToTxNumber, AllocatedTrans.Amount * (-1));
                    }
                }

                // Move the EFT file that created the transactions
                var FileName = $"{TConfig.Current.OfficeId}_{OriginalTransNumber}.xml";
                // For example, OfficeId 4 and OriginalTransNumber 1200 give 4_1200.xml in EFTPath.
                var SourceFile = Path.Combine(EFTPath, FileName);
                var DestinationPath = $@"{EFTPath}\processed\{FileName}";

                //we do everything in one block, if two concurrent operations happen between getting the
                //file and deleting it, that causes an error, so we prevent that from happening
                var documentService = ServiceLocator.ServiceProvider.GetService<IDocumentFileService>();
                documentService.GetFile(SourceFile, (inFile) =>
                {
                    // Copy the EFT file to the new directory
                    documentService.SaveFile(DestinationPath, inFile);
                });
                // Deletes the source only after GetFile and SaveFile have returned, so an
                // exception while copying leaves the original in place.
                documentService.DeleteFile(SourceFile);                
            }
            catch
            {
                ProcessSuccess = false;
            }
            return ProcessSuccess;
        }
    }
}
