using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Reflection.Emit;
using AndroidHost;
using ContentServer;
using Xamarin.Forms;

namespace CalleRel.Tests
{
    /// <summary>All tests that start the app: Forms state is static, so they run one at a time.</summary>
    [CollectionDefinition("Phone", DisableParallelization = true)]
    public class PhoneCollection : ICollectionFixture<PhoneFixture>
    {
    }

    /// <summary>
    /// ContentServer in this process on a free loopback port, serving its own copy of the data
    /// folder; the app reaches it as on the command line (proxy and CRS base URI setting). Each
    /// StartApp gives a freshly installed app on a fresh device folder.
    /// </summary>
    public sealed partial class PhoneFixture : IDisposable
    {
        const string CrsVariable = "CALLEREL_CRS_BASE_URI";

        // The assemblies of the app itself, whose statics a fresh process would not have.
        static readonly string[] AppAssemblies = { "CalleRel", "CalleRel.Droid", "GartaTo.Commons", "GartaTo", "Com.Teltador.AR.Geo", "Com.Teltador.AR.Recognition", "Com.Teltador.AR.Rendering", "Com.Teltador.AR.Discover" };

        readonly string _root = Path.Combine(Path.GetTempPath(), "phone-" + Guid.NewGuid().ToString("N"));
        readonly RunningServer _server;
        int _apps;

        public PhoneFixture()
        {
            DataDir = Path.Combine(_root, "data");
            CopyFolder(Server.DefaultDataDir, DataDir);
            _server = Server.Start("http://127.0.0.1:0", DataDir, Path.Combine(_root, "store"));
            Route(_server.Url);
        }

        public string Url => _server.Url;

        /// <summary>The server's data folder; a test may change it (the next request reads it).</summary>
        public string DataDir { get; }

        /// <summary>Where the server keeps what is posted to it.</summary>
        public string StoreDir => _server.StoreDir;

        /// <summary>The app started last.</summary>
        public Phone Phone { get; private set; }

        /// <summary>The device folder of the app started last.</summary>
        public string DeviceDir { get; private set; }

        /// <summary>Stops the app on screen, if any, and installs and starts the app on a fresh device.</summary>
        public Phone StartApp()
        {
            StopApp();
            DeviceDir = Path.Combine(_root, "device" + (++_apps));
            Environment.SetEnvironmentVariable(Android.App.DeviceFolder.Variable, DeviceDir);
            // The first app of the process finds it as new; its type initializers run as it goes.
            if (_apps > 1)
                ResetProcess();
            Phone = new Phone();
            Phone.Start();
            return Phone;
        }

        /// <summary>Starts the app again on the same device, as after it was swiped away.</summary>
        public Phone RestartApp()
        {
            StopApp();
            ResetProcess();
            Phone = new Phone();
            Phone.Start();
            return Phone;
        }

        /// <summary>A fresh app, once it shows the home page (the splash has synced the content).</summary>
        public Phone StartAtHome(int timeoutMs = 60000)
        {
            StartApp();
            WaitForPage("HomePage", timeoutMs);
            return Phone;
        }

        /// <summary>Waits until the page (its type name) is on screen; fails the test if it does not show.</summary>
        public void WaitForPage(string page, int timeoutMs = 60000)
        {
            if (!Phone.WaitFor(s => s.Contains("== " + page + " =="), timeoutMs))
                throw new Xunit.Sdk.XunitException("The app did not show " + page + "; the screen is:\n" + Phone.Screen());
        }

        /// <summary>Puts the server's data folder back as shipped (after a test changed it).</summary>
        public void ResetData()
        {
            Directory.Delete(DataDir, true);
            CopyFolder(Server.DefaultDataDir, DataDir);
        }

        /// <summary>
        /// Until disposed, the app's servers (content server through the proxy, CRS) are an
        /// address where nothing listens, as when they are down.
        /// </summary>
        public IDisposable ServerUnreachable()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string dead = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Route(dead);
            return new Restore(() => Route(_server.Url));
        }

        static void Route(string url)
        {
            // Loopback (the CRS address, tests' own listeners) is reached directly.
            var proxy = new WebProxy(url) { BypassProxyOnLocal = true };
            HttpClient.DefaultProxy = proxy;
            WebRequest.DefaultWebProxy = proxy;
            Environment.SetEnvironmentVariable(CrsVariable, url);
        }

        sealed class Restore : IDisposable
        {
            readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() => _undo();
        }

        public void StopApp()
        {
            if (Phone == null)
                return;
            Phone.Stop();
            Phone.WaitIdle();
            Phone = null;
        }

        // What a new process has and an old app leaves behind: the app's own statics (run again
        // from their initializers), the instances that DependencyService keeps and the
        // MessagingCenter subscriptions of the old pages.
        static void ResetProcess()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => AppAssemblies.Contains(a.GetName().Name)))
                foreach (var type in assembly.GetTypes().Where(t => !t.ContainsGenericParameters && !t.IsInterface))
                    ResetStatics(type);
            var implementations = typeof(DependencyService).GetField("DependencyImplementations", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as System.Collections.IDictionary;
            foreach (var data in implementations?.Values.Cast<object>().Where(d => d != null) ?? Enumerable.Empty<object>())
                data.GetType().GetProperty("GlobalInstance")?.SetValue(data, null);
            foreach (var field in typeof(MessagingCenter).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => typeof(System.Collections.IDictionary).IsAssignableFrom(f.FieldType)))
                if (field.GetValue(MessagingCenter.Instance) is System.Collections.IDictionary subscriptions)
                    foreach (var key in subscriptions.Keys.Cast<object>().Where(k => !IsPlatformSignal(k)).ToList())
                        subscriptions.Remove(key);
        }

        // The platform's own subscription (alerts) lives as long as the process.
        static bool IsPlatformSignal(object sender)
        {
            var message = (sender as Tuple<string, Type, Type>)?.Item1;
            return message == Page.AlertSignalName;
        }

        static void ResetStatics(Type type)
        {
            var fields = type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => !f.IsLiteral).ToList();
            if (!fields.Any(f => !f.IsInitOnly))
                return;
            foreach (var field in fields.Where(f => !f.IsInitOnly))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            // The static initializers run again, as in a new process (Invoke would not run them
            // twice); readonly statics keep their objects, which compiled code may already hold.
            if (type.TypeInitializer == null)
                return;
            var init = new DynamicMethod("init", null, Type.EmptyTypes, type.Module, true);
            var il = init.GetILGenerator();
            var kept = fields.Where(f => f.IsInitOnly).Select(f => (Field: f, Local: il.DeclareLocal(f.FieldType))).ToList();
            foreach (var k in kept)
            {
                il.Emit(OpCodes.Ldsfld, k.Field);
                il.Emit(OpCodes.Stloc, k.Local);
            }
            il.Emit(OpCodes.Call, type.TypeInitializer);
            foreach (var k in kept)
            {
                il.Emit(OpCodes.Ldloc, k.Local);
                il.Emit(OpCodes.Stsfld, k.Field);
            }
            il.Emit(OpCodes.Ret);
            ((Action)init.CreateDelegate(typeof(Action)))();
        }

        static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var dir in Directory.GetDirectories(from))
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        public void Dispose()
        {
            StopApp();
            _server.Dispose();
            Environment.SetEnvironmentVariable(CrsVariable, null);
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }
    }
}
