/*
 * Registers a file extension with Windows through HKEY_CLASSES_ROOT: the extension key names a
 * ProgID, and the ProgID key carries a description, an icon and the open command. IsAssociated
 * reports whether the extension key exists. Paths are written in short form obtained from
 * Kernel32's GetShortPathName.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Heroscape_Custom_Card
{
    public class FileAssociater
    {
        [DllImport("Kernel32.dll")]
        private static extern uint GetShortPathName(
            string lpszLongPath,
            [Out] System.Text.StringBuilder lpszShortPath,
            uint cchBuffer);

        public static void Associate(
            string extension,
            string progId,
            string description,
            string icon,
            string application)
        {
            using (var keyExtension = Registry.ClassesRoot.CreateSubKey(extension))
            {
                // This default value is written even when progId is empty; the method then returns
                // right after.
                keyExtension?.SetValue("", progId);
            }

            if (String.IsNullOrEmpty(progId))
            {
                return;
            }

            using (var key = Registry.ClassesRoot.CreateSubKey(progId)) 
            {
                // Each of description, icon and application is written only when it is not null.
                if (description != null && key != null)
                {
                    key.SetValue("", description);
                }
                if (icon != null && key != null)
                {
                    using (var keyIcon = key.CreateSubKey("DefaultIcon"))
                    {
                        keyIcon.SetValue("", ToShortPathName(icon));
                    }
                }
                if (application != null && key != null)
                {
                    using (var keyShell = key.CreateSubKey(@"Shell\Open\Command"))
                    {
                        // Windows replaces "%1" with the opened file's path, quoted so a path with
                        // spaces stays one argument.
                        keyShell?.SetValue("", ToShortPathName(application) + " \"%1\"");
                    }
                }
            }
        }

        /// <summary>
        /// Only checks that the extension key exists, not where it points.
        /// </summary>
        public static bool IsAssociated(string extension)
        {
            using (var keyExtension =
                Registry.ClassesRoot.OpenSubKey(extension, false))
            {
                return (keyExtension != null);
            }
        }

        private static string ToShortPathName(string longName)
        {
            // The buffer holds up to 1000 characters; if the call fails it stays empty and an
            // empty string is returned.
            var shortPath = new System.Text.StringBuilder(1000);

            GetShortPathName(longName, shortPath, (uint)shortPath.Capacity);

            return shortPath.ToString();
        }
    }
}
