/*
 * Entry point for the demo launcher. It stops at once for an install run; otherwise it does
 * platform setup and then either opens the demo chooser when no assembly name was given, or queues
 * the named demo and runs the dispatcher loop.
 */
using System;
using System.Linq;
using System.Windows.Threading;
using DevExpress.DemoData.Helpers;
using DevExpress.DemoData.Model;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.DemoBase;
using DevExpress.Xpf.DemoBase.Helpers;
using DevExpress.Xpf.DemoCenterBase;
using DevExpress.Xpf.DemoLauncher;

namespace DemoLauncher {
    static class Program {
        [STAThread]
        static void Main() {
            NetMain();
        }
        static void NetMain() {
            if(DemoLauncherHelper.InstallAndExit)
                return;
            string platform = "Wpf";
            ImageSourceHelper.RegisterPackScheme();
            DemoJumpList.Apply(platform);
            bool debug = false;
            // Lightweight themes are turned on only when the app is not deployed through
            // ClickOnce.
            CompatibilitySettings.UseLightweightThemes = !EnvironmentHelper.IsClickOnce;
            DemoBaseControl.SetApplicationTheme(false);
            if(string.IsNullOrEmpty(DemoLauncherHelper.StartupAssemblyName)) {
                DevExpress.Xpf.DemoChooser.Program.DemoChooserMain(debug, platform);
            } else {
                // Queued rather than called, so the demo loads after Dispatcher.Run starts the
                // message loop.
                Dispatcher.CurrentDispatcher.BeginInvoke((Action)(() => {
                    // With no module name, the left value is true when no WPF demo in the
                    // repository has this assembly name; otherwise the module name goes in the
                    // right value.
                    var product = string.IsNullOrEmpty(DemoLauncherHelper.StartupModuleName)
                        ? (Either<bool, string>)Either.AsLeft(!Repository.WpfPlatform.Products.SelectMany(x => x.Demos).OfType<WpfDemo>().Where(x => x.AssemblyName == DemoLauncherHelper.StartupAssemblyName).Any())
                        : (Either<bool, string>)Either.AsRight(DemoLauncherHelper.StartupModuleName);
                    DemoRunner.LoadAndRunWpfDemo(DemoLauncherHelper.StartupAssemblyName, product, debug, DemoLauncherHelper.StartupArguments);
                }));
                // Blocks this thread, processing messages until the dispatcher shuts down.
                Dispatcher.Run();
            }
        }
    }
}
