using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XRV.Tests
{
    /// <summary>
    /// Reaches the form's private members the way its own handlers do, and reads what it queued.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(this object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(this object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(this object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Whether the control itself was made visible; Visible also asks its parents, and the
        /// form is never shown here.
        /// </summary>
        public static bool Shown(this Control c)
        {
            return (bool)typeof(Control).GetField("is_visible", All).GetValue(c);
        }

        /// <summary>
        /// A click on a command button or switch, as fnAllButtonsClicks receives it.
        /// </summary>
        public static void Press(this XRVMainForm form, string control)
        {
            form.Call("fnAllButtonsClicks", form.Get<object>(control), EventArgs.Empty);
            form.Get<Timer>("CommandPoller").Stop();
        }

        /// <summary>
        /// A tab chosen by the operator. Like a click, the selection starts the poller, which has
        /// no link to poll here.
        /// </summary>
        public static void ShowTab(this XRVMainForm form, string page)
        {
            TabControl tabs = form.Get<TabControl>("tabcontrol1");
            IntPtr handle = tabs.Handle;
            tabs.SelectedTab = form.Get<TabPage>(page);
            form.Get<Timer>("CommandPoller").Stop();
        }

        /// <summary>
        /// Text typed into a numeric edit's box and taken with Enter.
        /// </summary>
        public static void Type(this XRVMainForm form, string control, string text)
        {
            Control box = form.Get<Control>(control).Controls[0];
            box.Text = text;
            box.Call("OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// The command texts queued for the supply, oldest first; the queue is emptied.
        /// </summary>
        public static List<string> Sent(this XRVMainForm form)
        {
            Queue queue = form.Get<Queue>("MessageQue");
            List<string> sent = new List<string>();
            while (queue.Count > 0)
            {
                byte[] frame = (byte[])queue.Dequeue();
                int end = Array.IndexOf(frame, PowerSupply.ProtocolType.EndChar);
                sent.Add(Encoding.ASCII.GetString(frame, 1, end - 2));
            }
            return sent;
        }

        /// <summary>
        /// A form whose supply has reported a 160 kV / 3 mA unipolar unit.
        /// </summary>
        public static XRVMainForm Connected()
        {
            XRVMainForm form = new XRVMainForm();
            form.ParseCommand("28,160,30,0,");
            return form;
        }

        /// <summary>
        /// Answers the modal dialogs opened while it runs, in turn: an input box gets the text
        /// (null cancels it), any other dialog the DialogResult of that name. The captions seen
        /// are kept.
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            private readonly Timer timer = new Timer();
            private readonly Queue<string> answers;
            public readonly List<string> Captions = new List<string>();

            public Dialogs(params string[] answers)
            {
                this.answers = new Queue<string>(answers);
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        string answer = this.answers.Count > 0 ? this.answers.Dequeue() : "OK";
                        Captions.Add(f.Text);
                        InputBoxDialog input = f as InputBoxDialog;
                        if (input != null)
                        {
                            input.InputResponse = answer ?? "";
                            f.DialogResult = answer == null ? DialogResult.Cancel : DialogResult.OK;
                        }
                        else
                            f.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), answer);
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
