/*
 * Writes the current patient's details to a file that the configured imaging software can pick up,
 * in the folder named by the "MIRETOSmilelinkImage" app setting. WriteXML copies the TPat fields
 * into an ImagePatient and chooses a writer from ConfigImagingSoftware: XML named after the
 * patient ID, or a text file named after the machine or Citrix client. Both writers add a trailing
 * backslash, create the folder, retry deleting any old file, then open it exclusively through
 * FileUtilities.WaitForFile, truncate it and write it. A writer returns an empty string on
 * failure, and WriteXML reports true only when a path comes back and the file exists.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using DPMS.Business.Citrix;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Utilities;

namespace DPMS.UI.Utilities
{
    public static class ExternalImagingSoftwareUtilities
    {
        public static bool WriteXML(TPat CurrentPatient)
        {
            ImagePatient imagingPatient = new ImagePatient();
            imagingPatient.PatientID = CurrentPatient.PatsNumber;
            imagingPatient.PatientLastName = CurrentPatient.PatsLastName;
            imagingPatient.PatientFirstName = CurrentPatient.PatsFirstName;
            imagingPatient.PatientSSN = CurrentPatient.PatsSSN;
            // A null birth date becomes an empty string; otherwise the short date is in the
            // current culture's format.
            imagingPatient.PatientDOB = CurrentPatient.PatsBirthDate == null ? "" : CurrentPatient.PatsBirthDate.Value.ToShortDateString();
            imagingPatient.ImagingSoftwareType = ((int)TConfig.ImagingSettings.ConfigImagingSoftware).ToString();
            imagingPatient.EntityCode = TConfig.Current.ConfigECODE;
            // AppSettings returns null for a missing key, and the writers call path.LastIndexOf
            // before any try block, so that exception reaches the caller.
            string path = ConfigurationManager.AppSettings["MIRETOSmilelinkImage"];
            string notificationFile = String.Empty;
            // Software values not listed here leave notificationFile empty, so WriteXML returns
            // false without writing anything.
            switch (TConfig.ImagingSettings.ConfigImagingSoftware)
            {
                case TConfig.ImagingSoftware.CareStream:
                case TConfig.ImagingSoftware.Dexis:
                    notificationFile = CreateXmlFile_ImagingCustodian(path, imagingPatient);
                    break;
                case TConfig.ImagingSoftware.DexisIS:
                    if (TConfig.ImagingSettings.Use_NameGrabber)
                        notificationFile = CreateXmlFile_NameGrabber(path, imagingPatient);
                    else
                        notificationFile = CreateXmlFile_ImagingCustodian(path, imagingPatient);
                    break;
                case TConfig.ImagingSoftware.CareStreamOnline:
                    notificationFile = CreateXmlFile_NameGrabber(path, imagingPatient);
                    break;
            }

            if (!String.IsNullOrWhiteSpace(notificationFile)
                && File.Exists(notificationFile))
                return true;
            return false;
        }

        private static String CreateXmlFile_NameGrabber(String path, ImagePatient patient)
        {
            // For example, "C:\Img" becomes "C:\Img\". An empty path is left unchanged, because
            // LastIndexOf returns -1, which equals Length - 1.
            if (path.LastIndexOf('\\') != path.Length - 1)
                path += "\\";

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            string fileName = "";

            // The prefix is the local machine name or the Citrix client name, so each workstation
            // gets its own file, for example "PC01Notification.txt".
            if (TConfig.Current.SmileLink_Local)
            {
                fileName = Environment.MachineName;
            }
            else
            {
                fileName = CitrixHelper.GetClientName();
            }

            fileName += "Notification.txt";

            String notificationFile = Path.Combine(path, fileName);
            if (File.Exists(notificationFile))
            {
                // There are up to ten delete attempts with nine one-second pauses between them; if
                // all fail, the loop ends and writing still goes ahead.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        File.Delete(notificationFile);
                    }
                    catch
                    {
                        if (i == 9)
                            break;
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    break;
                }
            }

            try
            {
                // Any exception from opening or writing the file falls into the catch below.
                using (FileStream file = FileUtilities.WaitForFile(notificationFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, 20))
                {
                    // Truncation matters when the delete failed and OpenOrCreate opened the old
                    // file, so that no stale bytes remain after the new text.
                    file.SetLength(0);
                    file.Flush();

                    // The file holds the first name, the last name and a blank line, then
                    // optionally an ID line.
                    StringBuilder formattedData = new StringBuilder()
                        .AppendLine(patient.PatientFirstName)
                        .AppendLine(patient.PatientLastName)
                        .AppendLine();

                    if (TConfig.ImagingSettings.ConfigImagingSoftware == TConfig.ImagingSoftware.CareStreamOnline ||
                        TConfig.ImagingSettings.Add_OfficeId)
                    {
                        // For example, OfficeId 12 and PatientID 345 give "12-00000345". PadLeft
                        // only pads to eight digits, so a longer ID is left as is.
                        formattedData.AppendLine($"{TConfig.Current.OfficeId}-{patient.PatientID.ToString().PadLeft(8, '0')}");
                    }
                    else if (TConfig.ImagingSettings.ConfigImagingSoftware == TConfig.ImagingSoftware.DexisIS)
                    {
                        formattedData.AppendLine($"{patient.PatientID.ToString().PadLeft(8, '0')}");
                    }
                    
                    // ASCII turns any non-ASCII character in a name into '?'. The byte count
                    // written equals the array length.
                    Byte[] data = System.Text.Encoding.ASCII.GetBytes(formattedData.ToString());
                    file.Write(data, 0, Encoding.ASCII.GetByteCount(formattedData.ToString()));
                }
            }
            catch
            {
                // A failure is signalled by the empty string, which makes WriteXML return false.
                notificationFile = String.Empty;
            }
            return notificationFile;
        }

        private static String CreateXmlFile_ImagingCustodian(String path, ImagePatient patient)
        {
            if (path.LastIndexOf('\\') != path.Length - 1)
                path += "\\";

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            // For example, the path "C:\Img\" with patient ID 345 gives "C:\Img\345.xml".
            String xmlFileName = String.Format("{0}{1}{2}", path, patient.PatientID.ToString(), ".xml");

            if (File.Exists(xmlFileName))
            {
                // This uses the same retry as the notification file: ten delete attempts with
                // one-second pauses, then writing continues regardless.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        File.Delete(xmlFileName);
                    }
                    catch
                    {
                        if (i == 9)
                            break;
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }
                    break;
                }
            }
            //write the file
            XmlSerializer xmlserializer = new XmlSerializer(patient.GetType());
            try
            {
                using (FileStream file = FileUtilities.WaitForFile(xmlFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, 20))
                {
                    file.SetLength(0);
                    file.Flush();
                    // XmlSerializer writes the ImagePatient's public fields and properties onto
                    // the truncated stream.
                    xmlserializer.Serialize(file, patient);
                }
            }
            catch
            {
                xmlFileName = String.Empty;
            }

            return xmlFileName;
        }
    }
}
