using System.IO;
using System.Linq;

namespace DPMS.Business.Utilities
{
    public class DriveService : IDriveService
    {
        private readonly IProcessService _processService;
        public DriveService(IProcessService processService)
        {
            _processService = processService;
        }


        /// <summary>
        /// Helper to convert Letter to something that works with the net use command
        /// </summary>
        /// <param name="driveLetter">Letter to be format</param>
        /// <returns>Correctly format Drive Letter</returns>
        private string FormatDriveLetterForNetUse(string driveLetter)
        {
            // Accepts "Q", "Q:" or "Q:\" and returns "Q:" for the first and last. Any other length
            // is passed through unchanged.
            switch (driveLetter.Length)
            {
                case 1:
                    return driveLetter + ":";
                case 3:
                    return driveLetter.Substring(0, 2);
                default:
                    return driveLetter;
            }
        }

        /// <summary>
        /// Wraps a value in quotes so it stays a single argument of the net use command
        /// </summary>
        /// <param name="value">Value to be quoted</param>
        /// <returns>Quoted value</returns>
        private static string QuoteArgument(string value)
        {
            // Embedded quotes are stripped, not escaped, so a value can never close the quoting
            // early. Null becomes "".
            return "\"" + (value ?? "").Replace("\"", "") + "\"";
        }

        /// <summary>
        /// Remove a shared drive if it was mapped.
        /// </summary>
        /// <param name="driveLetter">Letter to be removed</param>
        /// <param name="timeout">Seconds to wait before timing out</param>
        public void RemoveSharedDrive(string driveLetter, int? timeout = null)
        {
            // Deletion is only attempted when the letter is currently mounted. DriveInfo names end
            // in a backslash, so "Q:" is compared as "Q:\".
            var mappedDriveLetter = FormatDriveLetterForNetUse(driveLetter);
            var driveInfo = DriveInfo.GetDrives();
            var match = driveInfo.Any(x => x.Name.Equals(mappedDriveLetter + "\\", System.StringComparison.CurrentCultureIgnoreCase));
            if (match)
            {
                // "/y" answers the confirmation prompt, so the hidden process cannot block waiting
                // for input.
                _processService.RunHiddenCommand("net", "use " + mappedDriveLetter + " /delete /y");
            }
        }

        /// <summary>
        /// Maps storageAccountPath\entity to the letter, using the account name as user and the key
        /// as password. Each value is quoted so spaces stay inside one argument.
        /// </summary>
        public void AddSharedDrive(string driveLetter, string storageAccountPath, string entity, string storageAccountName, string storageAccountKey)
        {
            //Convert Drive Letter
            var mappedDriveLetter = FormatDriveLetterForNetUse(driveLetter);

            //Sample
            //net use q: \\mystorageaccount.file.core.windows.net\myprovidedshare /u:myusername myprovidedpassword

            _processService.RunHiddenCommand("net", "use " + mappedDriveLetter + " " + QuoteArgument(storageAccountPath + "\\" + entity) + " /u:" + QuoteArgument(storageAccountName) + " " + QuoteArgument(storageAccountKey));
        }
    }
}
