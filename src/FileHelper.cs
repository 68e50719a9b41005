using System;
using System.IO;

namespace NorriZo
{
    class FileHelper
    {
        public static void deleteFile(){ 
        
        }
        /// <summary>
        /// delete all files and subfolders inside a folder
        /// </summary>
        public static void deleteDir(string srcPath)
        {
            // Only the contents are removed; srcPath itself is kept. Any failure, including a
            // missing folder, stops the loop at that entry and is thrown on to the caller.
            try
            {
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //return file
                foreach (FileSystemInfo fileInfo in fileinfo)
                {
                    if (fileInfo is DirectoryInfo) //judge fold
                    {
                        DirectoryInfo subdir = new DirectoryInfo(fileInfo.FullName);
                        // Passing true removes the subfolder together with everything beneath it.
                        subdir.Delete(true);          //delete subfold
                    }
                    else
                    {
                        File.Delete(fileInfo.FullName); //delete file
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
