// Stand-in for the DevExpress demo libraries, which no registry serves: only what DemoLauncher calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Threading;
using DevExpress.DemoData.Model;
using DevExpress.Mvvm.Native;

namespace DevExpress.DemoData.Helpers {
    public class EscapeHelper {
        readonly Tuple<string, string>[] pairs;

        public EscapeHelper(params Tuple<string, string>[] pairs) {
            this.pairs = pairs;
        }
        public string Unscreen(string text) {
            var result = new StringBuilder();
            for (int i = 0; i < text.Length; ) {
                var pair = pairs.FirstOrDefault(x => string.CompareOrdinal(text, i, x.Item2, 0, x.Item2.Length) == 0);
                result.Append(pair == null ? text[i].ToString() : pair.Item1);
                i += pair == null ? 1 : pair.Item2.Length;
            }
            return result.ToString();
        }
    }
    public class EnvironmentParameter {
        public List<string> Values;
    }
    public static class EnvironmentHelper {
        public static bool IsClickOnce { get { return false; } }

        // name null: the unnamed arguments, which here are all of them after the program's path.
        public static EnvironmentParameter GetParameter(string name) {
            return new EnvironmentParameter { Values = Environment.GetCommandLineArgs().Skip(1).ToList() };
        }
    }
}

namespace DevExpress.DemoData.Model {
    public class Demo { }
    public class WpfDemo : Demo {
        public string AssemblyName;
    }
    public class Product {
        public List<Demo> Demos = new List<Demo>();
    }
    public class Platform {
        public List<Product> Products = new List<Product>();
    }
    public static class Repository {
        public static readonly Platform WpfPlatform = new Platform { Products = {
            new Product { Demos = { new WpfDemo { AssemblyName = "GridDemo" } } },
            new Product { Demos = { new WpfDemo { AssemblyName = "ChartsDemo" } } } } };
    }
}

namespace DevExpress.Mvvm.Native {
    public class EitherLeft<T> {
        public T Value;
    }
    public class EitherRight<T> {
        public T Value;
    }
    public static class Either {
        public static EitherLeft<T> AsLeft<T>(T value) {
            return new EitherLeft<T> { Value = value };
        }
        public static EitherRight<T> AsRight<T>(T value) {
            return new EitherRight<T> { Value = value };
        }
    }
    public class Either<TLeft, TRight> {
        public bool IsLeft;
        public TLeft Left;
        public TRight Right;

        public static implicit operator Either<TLeft, TRight>(EitherLeft<TLeft> left) {
            return new Either<TLeft, TRight> { IsLeft = true, Left = left.Value };
        }
        public static implicit operator Either<TLeft, TRight>(EitherRight<TRight> right) {
            return new Either<TLeft, TRight> { Right = right.Value };
        }
        public override string ToString() {
            return IsLeft ? "Left(" + Left + ")" : "Right(" + Right + ")";
        }
    }
}

namespace DevExpress.Xpf.Core {
    public static class CompatibilitySettings {
        public static bool UseLightweightThemes { get; set; }
    }
}

namespace DevExpress.Xpf.Core.Native {
    public static class ImageSourceHelper {
        public static void RegisterPackScheme() { }
    }
}

namespace DevExpress.Xpf.DemoBase {
    public static class DemoBaseControl {
        public static void SetApplicationTheme(bool value) { }
    }
}

namespace DevExpress.Xpf.DemoCenterBase {
    public static class DemoJumpList {
        public static void Apply(string platform) { }
    }
}

namespace DevExpress.Xpf.DemoChooser {
    public static class Program {
        // Stands in for the chooser window: lists the demo assemblies.
        public static void DemoChooserMain(bool debug, string platform) {
            foreach (var demo in Repository.WpfPlatform.Products.SelectMany(x => x.Demos).OfType<WpfDemo>())
                Console.WriteLine(demo.AssemblyName);
        }
    }
}

namespace DevExpress.Xpf.DemoBase.Helpers {
    public static class DemoRunner {
        // Stands in for the demo host: tells what it would run, then lets Dispatcher.Run() return.
        public static void LoadAndRunWpfDemo(string assemblyName, Either<bool, string> product, bool debug, string[] args) {
            Console.WriteLine("{0} {1} [{2}]", assemblyName, product, args == null ? "" : string.Join(" ", args));
            Dispatcher.CurrentDispatcher.InvokeShutdown();
        }
    }
}
