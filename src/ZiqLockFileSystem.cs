/*
 * Creates and removes a per-run scratch folder under the user's roaming application data folder.
 * The caller sets ThisTimeWorkFolderName, then Create_WorkFoler builds WorkFolderPath\name\Attach
 * and fills in ThisTimeWorkFolderPath and AttachSaveFolderPaht. DeleteThisTimeWorkFileFolder later
 * relies on those paths to clear and remove the run folder.
 */
using System.IO;

namespace ZiqLock
{
    class ZiqLockFileSystem
    {
        private static string AppWorkFolderName = "\\ZiqLock";
        private string AttachFolderName = "\\Attach";

        /// <summary>
        /// Must be set before Create_WorkFoler, since both derived paths are built from it.
        /// </summary>
        public string ThisTimeWorkFolderName;
        public string ThisTimeWorkFolderPath;
        public string AttachSaveFolderPaht;
        /// <summary>
        /// Example: %AppData%\ZiqLock. With a run name such as 20200101090000000, the run folder is
        /// one level below this, and attachments go one level deeper again in \Attach.
        /// </summary>
        public string WorkFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + AppWorkFolderName;



        //------------------------------------------------------------
        // 作業用Folderの作成
        //------------------------------------------------------------
        public void Create_WorkFoler()
        {
            if (!System.IO.Directory.Exists(WorkFolderPath))
            {
                System.IO.Directory.CreateDirectory(WorkFolderPath);
            }

            // Order matters: the Attach path is derived from the ThisTimeWorkFolderPath set by
            // this call.
            Create_ThisTimeWorkFolder();

            Create_AttachSaveFolder();

        }

        private void Create_ThisTimeWorkFolder()
        {

            ThisTimeWorkFolderPath = WorkFolderPath + "\\" + ThisTimeWorkFolderName;

            if (!System.IO.Directory.Exists(ThisTimeWorkFolderPath))
            {
                System.IO.Directory.CreateDirectory(ThisTimeWorkFolderPath);
            }


        }

        private void Create_AttachSaveFolder()
        {

            AttachSaveFolderPaht = ThisTimeWorkFolderPath + AttachFolderName;

            if (!System.IO.Directory.Exists(AttachSaveFolderPaht))
            {

                System.IO.Directory.CreateDirectory(AttachSaveFolderPaht);
            }
        }


        public void DeleteThisTimeWorkFileFolder()
        {
            
            // The second call also searches subfolders, so it covers anything left under Attach.
            DeleteFileInPath(AttachSaveFolderPaht);
            DeleteFileInPath(ThisTimeWorkFolderPath);

            DeleteThisTimeWorkFolder();

        }
        private void DeleteFileInPath(string strFilePaht)
        {
            DirectoryInfo Info = new DirectoryInfo(strFilePaht);

            foreach (FileInfo Files in Info.GetFiles("*", System.IO.SearchOption.AllDirectories))
            {
                DeleteFile(Files.FullName);
            }

        }

        private void DeleteFile(string stFilePath)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(stFilePath);

            if (fi.Exists)
            {
                // Read-only files are reset to Normal first because deleting a read-only file
                // throws.
                if ((fi.Attributes & System.IO.FileAttributes.ReadOnly) == System.IO.FileAttributes.ReadOnly)
                    fi.Attributes = System.IO.FileAttributes.Normal;

                fi.Delete();

            }
        }

        private void DeleteThisTimeWorkFolder()
        {

            // The recursive delete removes the emptied Attach folder and the run folder itself.
            System.IO.Directory.Delete(ThisTimeWorkFolderPath,true);

        }

    }
}
