/*
 * Reads a whole file into one string with File.ReadAllText.
 */
using System.IO;

namespace FileHandler
{
    public static class FileHandler
    {
        public static string LoadFileToString(string filePath)
        {
            return File.ReadAllText(filePath);
        }
    }
}
