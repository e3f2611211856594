using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace Textus
{
    /// <summary>
    /// Opens addresses in the system's default web browser
    /// </summary>
    internal static class Browser
    {
        private static string browser;

        /// <summary>
        /// Opens the specified address in the default browser.
        /// </summary>
        /// <param name="url">The address to open.</param>
        public static void Open(string url)
        {
            // Embedded quotes become %22 and the whole address is quoted, so a space or quote
            // cannot split it into several arguments.
            string arguments = url == null ? null : "\"" + url.Replace("\"", "%22") + "\"";
            using (var process = new Process { StartInfo = { FileName = DefaultBrowser, Arguments = arguments } }) { process.Start(); }
        }

        /// <summary>
        /// Gets the path of the default browser, as registered for the HTTP protocol.
        /// </summary>
        /// <value>
        /// The default browser.
        /// </value>
        private static string DefaultBrowser
        {
            get
            {
                // The registry lookup runs once; later calls reuse the cached path.
                if (browser != null) { return browser; }

                RegistryKey key = null;
                try
                {
                    key = Registry.ClassesRoot.OpenSubKey("HTTP\\shell\\open\\command", false);
                    // strip quotes and any arguments after the executable
                    browser = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                    if (!browser.EndsWith("exe"))
                    {
                        // Cuts everything after the last ".exe", so a command like c:\app\b.exe --
                        // %1 becomes c:\app\b.exe; a command with no ".exe" names no program to
                        // cut out, so it falls to the default below.
                        int exe = browser.LastIndexOf(".exe");
                        browser = exe < 0 ? null : browser.Substring(0, exe + 4);
                    }
                }
                finally
                {
                    if (key != null) { key.Close(); }
                    // Runs even when the key is missing or the value is empty, so there is always
                    // a program to start; the exception from a missing key still propagates on
                    // this first call.
                    if (browser == null) { browser = "iexplore.exe"; }
                }

                return browser;
            }
        }
    }
}
