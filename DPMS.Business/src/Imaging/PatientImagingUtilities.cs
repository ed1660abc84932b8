using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using DPMS.Business.Maint;
using DPMS.Business.Personal;

namespace DPMS.Business
{
    /// <summary>
    /// The MIRETO imaging helpers of the main window. Each action answers a string array: item 0
    /// parses as the success flag, items 1 and 2 hold what went wrong.
    /// </summary>
    public static class PatientImagingUtilities
    {
        /// <summary>
        /// A patient's imaging directory: the patient number under the office's imaging network
        /// path (tConfig.NetworkPath).
        /// </summary>
        public static string MIRETOPatientDirectory(TPat patient)
        {
            return Path.Combine(TConfig.Current.NetworkPath ?? "", patient.PatsNumber.ToString());
        }

        public static bool MIRETOPatientDirectoryExists(TPat patient)
        {
            return Directory.Exists(MIRETOPatientDirectory(patient));
        }

        public static string[] CreateMIRETOPatientDirectory(TPat patient)
        {
            if (string.IsNullOrWhiteSpace(TConfig.Current.NetworkPath))
                return Result(false, "The imaging network path is not set", "Setup: NetworkPath");
            return Run(() => Directory.CreateDirectory(MIRETOPatientDirectory(patient)));
        }

        /// <summary>
        /// Starts the 3D imaging program named by the Imaging3DPath setting.
        /// </summary>
        public static string[] Launch3DImaging()
        {
            return LaunchProgram("Imaging3DPath");
        }

        /// <summary>
        /// Starts the MIRETO patient image database program named by the KDIDBPath setting.
        /// </summary>
        public static string[] LaunchKDIDB()
        {
            return LaunchProgram("KDIDBPath");
        }

        private static string[] LaunchProgram(string settingName)
        {
            var path = ConfigurationManager.AppSettings[settingName];
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
                return Result(false, "The imaging program was not found", $"{settingName}: {path}");
            return Run(() => Process.Start(path));
        }

        private static string[] Run(Action action)
        {
            try
            {
                action();
                return Result(true, "", "");
            }
            catch (Exception ex)
            {
                return Result(false, ex.Message, ex.GetType().Name);
            }
        }

        private static string[] Result(bool success, string message, string detail)
        {
            return new[] { success.ToString(), message, detail };
        }
    }
}
