/*
 * Static wrappers over System.IO that test whether a file or a folder exists and delete a file at
 * a given path.
 */
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }
    }
}
