/*
 * Zips a claim file into a configured upload folder, then runs an external console program named
 * in configuration. It waits for that program to finish and reports success only when the exit
 * code is zero. Every path and argument is read from application settings on each call.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using DPMS.Business.Letters;

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class FileTransfer
    {
        static bool TransferClaimFile(string fileFullPath, string fileName)
        {
            var transferConsole = ConfigurationManager.AppSettings["WebMDTransferConsolePath"];
            var uploadPath = ConfigurationManager.AppSettings["WebMDX12UploadPath"];
            var downloadPath = ConfigurationManager.AppSettings["WebMDX12DownloadPath"];
            string hosttxt = ConfigurationManager.AppSettings["WebMDX12DownloadPath"];
            string usertxt = ConfigurationManager.AppSettings["WebMDX12DownloadPath"];
            string passwordtxt = ConfigurationManager.AppSettings["WebMDX12DownloadPath"];
            bool passivemode = Convert.ToBoolean(ConfigurationManager.AppSettings["WebMDX12DownloadPath"]);

            // The zip is written into the upload folder, whose whole content the console is
            // pointed at with the *.* pattern.
            var zipFile = $"{ConfigurationManager.AppSettings["WebMDX12UploadPath"]}{fileName}.zip";

            EserviceManager.ZipFile(fileFullPath, zipFile, fileName);

            // The argument string starts with the console path itself, followed by the upload
            // pattern, download path and the two setting values.
            string consoleArgument = $"{transferConsole} {uploadPath}*.* {downloadPath} {passwordtxt} {usertxt}";

            Process prcs = new Process();
            prcs.StartInfo.FileName = transferConsole;
            prcs.StartInfo.Arguments = consoleArgument;
            prcs.Start();

            // WaitForExit without a timeout blocks until the process ends, so HasExited is always
            // true afterwards and the exit code is always the one used.
            prcs.WaitForExit();

            int exitCode;

            if (prcs.HasExited) exitCode = prcs.ExitCode;

            else
                exitCode = -1;

            prcs.Close();

            // Any non-zero exit code, including failures inside the console program, yields false.
            return exitCode == 0;
        }
    }
}
