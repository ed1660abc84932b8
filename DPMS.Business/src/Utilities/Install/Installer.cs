/*
 * Pushes one staged build to each enabled server listed in the database and records the new
 * version for each server. InstallAll loads the enabled servers and calls Install for each one.
 * Install copies the staging folder into a folder named after the version, and writes the version
 * back only when that copy happened. Progress is reported as text through the Message event.
 */
using System;
using System.IO;

namespace DPMS.Business.Utilities.Install
{
    public class Installer
    {
        private string _StagingPath;
        public string StagingPath
        {
            get { return _StagingPath; }
            set { _StagingPath = value; }
        }

        /// <summary>
        /// Path segment placed between the server name and the version folder; replaceable through
        /// InstallPath.
        /// </summary>
        private string _InstallPath = @"\c$\SmileLink\";
        public string InstallPath
        {
            get { return _InstallPath; }
            set { _InstallPath = value; }
        }

        private string _VersionNumber;
        public string VersionNumber
        {
            get { return _VersionNumber; }
            set { _VersionNumber = value; }
        }

        public Installer(string stagingPath, string versionNumber)
        {
            _StagingPath = stagingPath;
            _VersionNumber = versionNumber;
        }

        public void InstallAll()
        {
            // No exception is caught here, so a failure on one server stops the servers after it.
            foreach (SmileLink_ServerDummy server in SmileLink_ServerDummy.GetEnabled())
            {
                Install(server);
            }
        }

        public void Install(SmileLink_ServerDummy server)
        {
            // A false result means the version folder already existed, so the stored version is
            // left as it was.
            if (CopyFiles(server))
            {
                UpdateVersion(server);
            }
        }

        public bool CopyFiles(SmileLink_ServerDummy server)
        {
            OnMessage("Copying files");

            // With server "S1", InstallPath "apps" and VersionNumber "2.1" this gives
            // \\S1\apps\2.1.
            var destinationPath = string.Format(@"\\{0}\{1}\{2}", server.ServerName, InstallPath, VersionNumber);
            OnMessage(string.Format("path: {0}",destinationPath));

            // An existing destination is treated as already installed and reported, not
            // overwritten.
            if (!Directory.Exists(destinationPath))
            {
                RecursiveCopy(StagingPath, destinationPath);
            }
            else
            {
                OnMessage("Directory already exists");
                return false;
            }


            OnMessage("Files copied");

            return true;
        }


        private void RecursiveCopy(string fromPath, string toPath)
        {

            // Skips any target directory that already exists, including its whole subtree.
            if (!Directory.Exists(toPath))
            {
                Directory.CreateDirectory(toPath);

                DirectoryInfo di = new DirectoryInfo(fromPath);

                foreach (FileInfo fi in di.EnumerateFiles())
                {
                    var tmpfrom = fi.FullName;
                    var tmpto = Path.Combine(toPath, fi.Name);
                    // The directory was just created, so copying without overwrite finds no file
                    // already there.
                    File.Copy(tmpfrom, tmpto);
                }

                // Copy all the directories from the first to the toDir - call self recursively
                foreach (DirectoryInfo diSourceDir in di.EnumerateDirectories())
                {
                    var tmpTo = Path.Combine(toPath, diSourceDir.Name);
                    RecursiveCopy(diSourceDir.FullName, tmpTo);
                }
            }
        }

        public void UpdateVersion(SmileLink_ServerDummy server)
        {
            OnMessage(string.Format("Updating version to: {0}", VersionNumber));

            // Saving writes only the Version column for this server's ID.
            server.Version = VersionNumber;
            server.Save();

            OnMessage("Version updated");
        }

        public event EventHandler<MessageArgs> Message;
        /// <summary>
        /// Messages raised with no subscriber are dropped.
        /// </summary>
        public void OnMessage(string message)
        {
            if (Message != null)
            {
                Message(this, new MessageArgs() { Message = message });
            }
        }
    }

    public class MessageArgs : System.EventArgs
    {
        public string Message { get; set; }
    }
}
