using System.Reflection;
using System.IO;
using System.Text;

namespace CameraCommunicationUtility.Logic
{
    /// <summary>FileUtil class.</summary>
    public class FileUtil
    {
        /// <summary>Create file.</summary>
        /// <param name="filePath">File path.</param>
        public static void createFile(string filePath)
        {
            // File.Create returns an open stream. Closing it at once releases the handle so later
            // writers can open the file. An existing file is truncated to zero length.
            File.Create(filePath).Close();
        }

        /// <summary>Check existence of file.</summary>
        /// <param name="filePath">File path.</param>
        /// <returns>True -> exists / false -> not exists.</returns>
        public static bool isExistFile(string filePath)
        {
            // File.Exists never throws. It returns false for null, empty or invalid paths, for
            // directories, and when access is denied.
            if (File.Exists(filePath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Get application folder.</summary>
        /// <returns>Application folder path.</returns>
        public static string getMyAppFolder()
        {
            // This is the folder of the executing assembly, not the current working directory.
            return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>Write a file.</summary>
        /// <param name="filePath">File path.</param>
        /// <param name="encoding">Encoding.</param>
        /// <param name="text">Text to write to file.</param>
        public static void writeFile(string filePath, Encoding encoding, string text)
        {
            // false overwrites rather than appends; the file is created if it is missing.
            StreamWriter writer = new StreamWriter(filePath, false, encoding);
            writer.Write(text);
            writer.Close();
        }

        /// <summary>Check the existence of folder.</summary>
        /// <param name="folderPath">Folder path.</param>
        /// <returns>Exist flag.</returns>
        public static bool isExistFolder(string folderPath)
        {
            // This is false when the path names a file, and also on access errors.
            if (Directory.Exists(folderPath))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Create folder.</summary>
        /// <param name="folderPath">Folder path.</param>
        public static void createFolder(string folderPath)
        {
            // Missing parent folders are created too, and an existing folder is left as is.
            Directory.CreateDirectory(folderPath);
        }

        /// <summary>Read a file.</summary>
        /// <param name="filePath">File path.</param>
        /// <param name="encoding">Encoding.</param>
        /// <returns>Read text.</returns>
        public static string readFile(string filePath, Encoding encoding)
        {
            // A byte order mark in the file takes precedence over the given encoding.
            StreamReader readFile = new StreamReader(filePath, encoding);
            string text = readFile.ReadToEnd();
            readFile.Close();

            return text;
        }

        /// <summary>Delete a file.</summary>
        /// <param name="filePath">File path.</param>
        public static void deleteFile(string filePath)
        {
            // A missing file is not an error, but a missing parent folder is.
            File.Delete(filePath);
        }

        /// <summary>Create temporary file.</summary>
        /// <returns>Path of temporary file.</returns>
        public static string createTemporaryFile()
        {
            // This creates an empty file on disk; the caller is responsible for deleting it.
            return Path.GetTempFileName();
        }

        /// <summary>Get temporary folder.</summary>
        /// <returns>Temporary folder path.</returns>
        public static string getTemporaryFolder()
        {
            // The returned path ends with a directory separator.
            return Path.GetTempPath();
        }
    }
}
