using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenneNo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenneNo.Tests
{
    /// <summary>
    /// Joins the main window's parts as frmMain_Load does, without the registry checks and the
    /// connection: Config.xml loaded once, SetDefault values, the panels bound by LoadControl.
    /// </summary>
    internal static class TestSupport
    {
        private static bool configLoaded;

        public static frmMain NewMain()
        {
            if (!configLoaded)
            {
                GlobalSystem.init();
                configLoaded = true;
            }
            frmMain main = new frmMain();
            IntPtr handle = main.Handle;
            Call(main, "SetDefault");
            Call(main, "LoadControl");
            return main;
        }

        /// <summary>
        /// Runs code that shows modal message boxes, closing each one as it appears, as a user
        /// pressing OK would.
        /// </summary>
        public static void ClosingMessageBoxes(Action action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                        if (form.Modal)
                            form.Close();
                };
                timer.Start();
                action();
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Find(target.GetType(), name).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            Find(target.GetType(), name).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
                if (m != null)
                    return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        private static FieldInfo Find(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(type.Name, name);
        }
    }

    /// <summary>
    /// A pair of joined pseudo-terminals made by socat: the program opens A, the test or the
    /// device stand-in uses B. Opening A with SerialPort needs stubs/bin/ptyshim.so preloaded (tests/run.sh does).
    /// </summary>
    internal sealed class PtyPair : IDisposable
    {
        private readonly Process socat;
        public readonly string A;
        public readonly string B;

        public PtyPair()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rennono-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            A = Path.Combine(dir, "a");
            B = Path.Combine(dir, "b");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + A + " pty,raw,echo=0,link=" + B) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(A) && File.Exists(B)); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            try { socat.Kill(); } catch (InvalidOperationException) { }
            socat.WaitForExit(2000);
        }
    }
}
