using System;
using System.IO;

namespace SolveTix.Library
{
    /// <summary>
    /// File and folder helpers.
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// True when the name is a valid file name: not empty, no invalid characters.
        /// </summary>
        public static bool EvalFileName(string fileName)
        {
            if (String.IsNullOrEmpty(fileName) || fileName.Trim().Length == 0)
                return false;
            return fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && fileName.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) < 0;
        }

        /// <summary>
        /// Copies a folder and all below it; true when everything was copied.
        /// </summary>
        public static bool CopyDirectory(string source, string target, bool overwrite)
        {
            try
            {
                Directory.CreateDirectory(target);
                foreach (string file in Directory.GetFiles(source))
                    File.Copy(file, Path.Combine(target, Path.GetFileName(file)), overwrite);
                foreach (string dir in Directory.GetDirectories(source))
                    if (!CopyDirectory(dir, Path.Combine(target, Path.GetFileName(dir)), overwrite))
                        return false;
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves a folder; into an existing folder its content is moved, replacing files of the same name.
        /// </summary>
        public static void MoveDirectory(string source, string target)
        {
            if (!Directory.Exists(target))
            {
                Directory.Move(source, target);
                return;
            }
            foreach (string file in Directory.GetFiles(source))
            {
                string dest = Path.Combine(target, Path.GetFileName(file));
                if (File.Exists(dest))
                    File.Delete(dest);
                File.Move(file, dest);
            }
            foreach (string dir in Directory.GetDirectories(source))
                MoveDirectory(dir, Path.Combine(target, Path.GetFileName(dir)));
            Directory.Delete(source, false);
        }

        /// <summary>
        /// Deletes a folder and all below it.
        /// </summary>
        public static void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }
    }

    /// <summary>
    /// The operating system's version.
    /// </summary>
    public static class WinVersion
    {
        /// <summary>
        /// True on Windows Vista or later; false elsewhere.
        /// </summary>
        public static bool IsVista
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }
    }
}
