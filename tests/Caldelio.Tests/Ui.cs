using System;
using System.Collections.Generic;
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

        /// <summary>Texts of the message boxes the code showed since the last Clear.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Paths that the next file or folder dialogs are answered with (Cancel when empty).</summary>
        public static readonly Queue<string> Files = new Queue<string>();
        /// <summary>The button every message box is answered with.</summary>
        public static DialogResult Reply = DialogResult.OK;
        static System.Windows.Forms.Timer boxes;
        static Thread boxesThread;

        /// <summary>
        /// Answers the message boxes shown on this thread with Reply and keeps their texts in
        /// Messages (a message box runs a modal loop, in which this timer still ticks).
        /// </summary>
        public static void AnswerBoxes()
        {
            Messages.Clear();
            Files.Clear();
            Reply = DialogResult.OK;
            if (boxesThread == Thread.CurrentThread)
            {
                return;
            }
            boxesThread = Thread.CurrentThread;
            boxes = new System.Windows.Forms.Timer();
            boxes.Interval = 50;
            boxes.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(f));
                        f.DialogResult = Reply;
                        f.Close();
                        break;
                    }
                    if (f.GetType().Name == "DialogForm")
                    {
                        Answer(f, Ui.Get<CommonDialog>(f, "owner"));
                        break;
                    }
                }
            };
            boxes.Start();
        }

        /// <summary>Answers a file dialog with the next path of Files as the user would type it.</summary>
        static void Answer(Form form, CommonDialog dialog)
        {
            if (Files.Count == 0)
            {
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }
            else if (dialog is FileDialog)
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = Files.Dequeue();
                // Clicked after this tick, so a question the dialog asks is answered too.
                form.BeginInvoke((MethodInvoker)delegate
                {
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", All).Invoke(dialog, new object[] { null, EventArgs.Empty });
                });
            }
            else
            {
                ((FolderBrowserDialog)dialog).SelectedPath = Files.Dequeue();
                form.DialogResult = DialogResult.OK;
                form.Close();
            }
        }

        /// <summary>Whether another thread can take the window's lock now.</summary>
        public static bool Unlocked(Form window)
        {
            bool free = false;
            Thread other = new Thread(() =>
            {
                free = Monitor.TryEnter(window, 100);
                if (free)
                {
                    Monitor.Exit(window);
                }
            });
            other.Start();
            other.Join();
            return free;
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
