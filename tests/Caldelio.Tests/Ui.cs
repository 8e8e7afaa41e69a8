using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Caldelio.Tests
{
    /// <summary>Reaches the windows' private controls and handlers, and lets their timers run.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                {
                    return (T)f.GetValue(o is Type ? null : o);
                }
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            foreach (MethodInfo m in t.GetMethods(All))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    return m.Invoke(o is Type ? null : o, args);
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Calls an event handler (object sender, EventArgs e) with empty arguments.</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        /// <summary>Pumps messages until the condition holds or the time is up.</summary>
        public static bool Wait(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
