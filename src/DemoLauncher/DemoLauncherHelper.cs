/*
 * Parses the launcher's command-line parameters into static startup settings, lazily and once.
 * Every public property calls Init first, which reads the raw parameter values, unescapes the
 * first two, and marks an install-only run when the first value is "install".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DemoData.Helpers;

namespace DevExpress.Xpf.DemoLauncher {
    public static class DemoLauncherHelper {
        /// <summary>
        /// Escape pairs for underscores and backslashes, reversed by Unscreen on the assembly and
        /// module names.
        /// </summary>
        static readonly EscapeHelper UrlHelper = new EscapeHelper(Tuple.Create(@"_", @"\_"), Tuple.Create(@"\", @"\\"));

        static bool init = false;
        static string startupAssemblyName;
        static string startupModuleName;
        static string[] startupArguments;
        static bool installAndExit;

        public static bool InstallAndExit { get { Init(); return installAndExit; } }
        public static string StartupAssemblyName { get { Init(); return startupAssemblyName; } }
        public static string StartupModuleName { get { Init(); return startupModuleName; } }
        public static string[] StartupArguments { get { Init(); return startupArguments; } }

        static void Init() {
            if (init)
                return;
            // Set before parsing, so later getters return the cached fields without reading the
            // parameters again.
            init = true;
            List<string> rawArgs = EnvironmentHelper.GetParameter(null).Values;
            string rawAssemblyName = rawArgs.Count > 0 ? UrlHelper.Unscreen(rawArgs[0]) : string.Empty;
            // An install run returns here, leaving the assembly name, module name and arguments
            // null.
            if (rawAssemblyName == "install") {
                installAndExit = true;
                return;
            }
            startupAssemblyName = rawAssemblyName;
            startupModuleName = rawArgs.Count > 1 ? UrlHelper.Unscreen(rawArgs[1]) : string.Empty;
            // Values after the second are passed through without unescaping; the array is null
            // when there are fewer than three values.
            startupArguments = rawArgs.Count > 2 ? rawArgs.Skip(2).ToArray() : null;
        }
    }
}
