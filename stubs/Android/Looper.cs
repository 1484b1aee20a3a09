// Stands in for Android's main looper: the app's one UI thread with its message queue and SynchronizationContext, MvvmCross's Android main-thread dispatcher, and the launcher's start from AndroidManifest.xml.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using MvvmCross.Platform.Core;

namespace Android
{
    public static partial class Device
    {
        static readonly BlockingCollection<(SendOrPostCallback Call, object State)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
        static Thread _ui;
        /// <summary>Exceptions that escaped to the UI loop (on Android: a crash); the device keeps running.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        public static event Action<Exception> Error;

        /// <summary>The UI thread, started on first use.</summary>
        public static Thread UiThread
        {
            get
            {
                lock (_queue)
                    if (_ui == null)
                    {
                        _ui = new Thread(() => { SynchronizationContext.SetSynchronizationContext(new UiContext()); while (true) RunOne(_queue.Take()); })
                        { IsBackground = true, Name = "main" };
                        _ui.Start();
                    }
                return _ui;
            }
        }

        public static bool IsUiThread => Thread.CurrentThread == UiThread;

        static void RunOne((SendOrPostCallback Call, object State) m)
        {
            try { m.Call(m.State); }
            catch (Exception e) { Crash(e); }
        }

        internal static void Crash(Exception e)
        {
            lock (Errors) Errors.Add(e);
            Error?.Invoke(e);
        }

        /// <summary>Queues the action on the UI thread.</summary>
        public static void Post(Action action) { _ = UiThread; _queue.Add((_ => action(), null)); }

        /// <summary>Runs the action on the UI thread and waits for it; its exception is rethrown here.</summary>
        public static void Ui(Action action) => Ui<object>(() => { action(); return null; });

        public static T Ui<T>(Func<T> func)
        {
            if (IsUiThread) return func();
            T result = default; Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                _queue.Add((_ => { try { result = func(); } catch (Exception e) { error = e; } finally { done.Set(); } }, null));
                done.Wait();
            }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        /// <summary>Checks the condition on the UI thread (one that throws counts as false), letting queued UI work run in between, until it holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                if (Ui(() => { try { return condition(); } catch (Exception) { return false; } })) return true;
                if (DateTime.UtcNow >= end) return false;
                if (IsUiThread) { if (_queue.TryTake(out var m, 20)) RunOne(m); }
                else Thread.Sleep(20);
            }
        }

        /// <summary>Lets pending UI work run for the given time.</summary>
        public static void Settle(TimeSpan time) => WaitFor(() => false, time);

        class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));
            public override void Send(SendOrPostCallback d, object state) => Ui(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>MvvmCross's Android dispatcher: inline on the UI thread, else posted to it.</summary>
        internal class MainThreadDispatcher : IMvxMainThreadDispatcher
        {
            public bool RequestMainThreadAction(Action action, bool maskExceptions = true)
            {
                if (IsUiThread) action(); else Post(action);
                return true;
            }
        }

        /// <summary>Starts the app the way the launcher does: the manifest's MAIN/LAUNCHER activity, on the UI thread; returns when a screen other than the splash is on top.</summary>
        public static Activity LaunchApp(Assembly appAssembly) => LaunchApp(FindManifest(appAssembly), appAssembly);

        /// <summary>The app's private data folder (HOME; Environment.SpecialFolder.Personal is its Documents, as the app's files folder on Android).</summary>
        public static string DataDir { get; set; }

        public static Activity LaunchApp(string manifestPath, Assembly appAssembly = null)
        {
            XNamespace a = "http://schemas.android.com/apk/res/android";
            var m = XDocument.Load(manifestPath).Root;
            var name = Launcher(m) ?? throw new ActivityNotFoundException("No MAIN/LAUNCHER activity in " + manifestPath);
            var pkg = (string)m.Attribute("package");
            PackageName = pkg ?? PackageName;
            VersionName = (string)m.Attribute(a + "versionName") ?? VersionName;
            ResourcesDir ??= Path.Combine(Path.GetDirectoryName(Path.GetFullPath(manifestPath)), "Resources");
            if (name.StartsWith(".")) name = pkg + name;
            var type = (appAssembly != null ? new[] { appAssembly } : AppDomain.CurrentDomain.GetAssemblies())
                .SelectMany(x => { try { return x.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                ?? throw new ActivityNotFoundException("No activity type " + name);
            DataDir ??= Path.Combine(Path.GetTempPath(), "android-device", PackageName);
            Directory.CreateDirectory(Path.Combine(DataDir, "Documents"));
            Environment.SetEnvironmentVariable("HOME", DataDir);
            Reset();
            int errors = 0;
            Ui(() => StartActivity(new Intent { ActivityType = type, Action = "android.intent.action.MAIN" }));
            bool Up() { var t = Top; return t != null && !(t is MvvmCross.Droid.Views.MvxSplashScreenActivity); }
            WaitFor(() => Up() || Errors.Count > errors, TimeSpan.FromSeconds(60));
            lock (Errors) if (Errors.Count > errors) throw new InvalidOperationException("The app crashed on launch", Errors[errors]);
            return Top;
        }

        static string Launcher(XElement manifest)
        {
            XNamespace a = "http://schemas.android.com/apk/res/android";
            return manifest.Descendants("activity").Where(e => e.Elements("intent-filter").Any(f =>
                    f.Elements("action").Any(x => (string)x.Attribute(a + "name") == "android.intent.action.MAIN")
                    && f.Elements("category").Any(x => (string)x.Attribute(a + "name") == "android.intent.category.LAUNCHER")))
                .Select(e => (string)e.Attribute(a + "name")).FirstOrDefault();
        }

        /// <summary>The AndroidManifest.xml beside the app's sources: looked for up from the app's and the program's folders and this source's own (builds into any artifacts path).</summary>
        static string SourceDir([System.Runtime.CompilerServices.CallerFilePath] string file = "") => Path.GetDirectoryName(file);

        static string FindManifest(Assembly app)
        {
            foreach (var start in new[] { Path.GetDirectoryName(app.Location), AppContext.BaseDirectory, SourceDir() })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    foreach (var dir in new[] { d }.Concat(d.GetDirectories()))
                    {
                        var f = Path.Combine(dir.FullName, "AndroidManifest.xml");
                        if (!File.Exists(f)) continue;
                        var n = Launcher(XDocument.Load(f).Root);
                        if (n != null && app.GetTypes().Any(t => string.Equals(t.FullName, n, StringComparison.OrdinalIgnoreCase))) return f;
                    }
            throw new FileNotFoundException("AndroidManifest.xml of " + app.GetName().Name + " not found");
        }
    }
}
