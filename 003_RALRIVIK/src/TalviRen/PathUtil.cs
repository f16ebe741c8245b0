using System.IO;

namespace TalviRen
{
    public static class PathUtil
    {
        /// <summary>Joins a folder and a file name with one separator between them.</summary>
        public static string CombinePaths(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        /// <summary>Creates the folder that is to hold the file, if it does not exist.</summary>
        public static void EnsureDirectoryExistsForFile(string filePath)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
        }
    }
}
