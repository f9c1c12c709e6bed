using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 第三代915发卡器V2;
using 第三代915发卡器V2.Bean;
using 第三代915发卡器V2.Helper;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UHFCardIssuer.Tests
{
    /// <summary>
    /// Drives the real forms: reads their private controls, clicks buttons as a user would, pumps
    /// the message loop while worker threads run, and answers the modal boxes they open.
    /// </summary>
    internal static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
        }

        public static void Click(object owner, string buttonName)
        {
            Get<Button>(owner, buttonName).PerformClick();
            Application.DoEvents();
        }

        public static void Select(object owner, string comboName, string item)
        {
            ComboBox combo = Get<ComboBox>(owner, comboName);
            combo.SelectedItem = item;
            Assert.Equal(item, combo.Text);
        }

        public static void Type(object owner, string textBoxName, string text)
        {
            Get<TextBox>(owner, textBoxName).Text = text;
        }

        public static string Text(object owner, string controlName)
        {
            return Get<Control>(owner, controlName).Text;
        }

        /// <summary>
        /// Pumps messages until the condition holds; fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out");
                Application.DoEvents();
                Thread.Sleep(0);
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action once on the first open form that matches, from a Forms timer, so that
        /// the modal loop that shows the form keeps running.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Opens a modal dialog through the open action, runs the action on it while it shows, and
        /// disposes it once it has closed.
        /// </summary>
        public static void WithDialog(Func<Form, bool> match, Action<Form> action, Action open)
        {
            Form shown = null;
            WhenShown(match, f =>
            {
                shown = f;
                action(f);
            });
            open();
            Assert.NotNull(shown);
            shown.Dispose();
        }

        public static Form1 ShowMainForm()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Shows Form1 and connects to the reader through the Connect button.
        /// </summary>
        public static Form1 ShowConnected()
        {
            Form1 form = ShowMainForm();
            Assert.Equal("Connect Successful!", StatusAfter(form, "mBtnConnect"));
            return form;
        }

        /// <summary>
        /// Clears the status label, clicks, and returns the next status message.
        /// </summary>
        public static string StatusAfter(Form form, string buttonName)
        {
            Label status = Get<Label>(form, "mLabStatus");
            status.Text = string.Empty;
            Click(form, buttonName);
            WaitFor(() => status.Text.Length > 0);
            string message = status.Text;
            // Form1's worker threads clear their busy flag just after the message.
            if (form is Form1)
                WaitFor(() => !Get<bool>(form, "mIsConnecting") && !Get<bool>(form, "mIsReadding")
                    && !Get<bool>(form, "mIsSaveing") && !Get<bool>(form, "mIsFactoryDefault"));
            return message;
        }

        /// <summary>
        /// Puts a configuration into the simulated reader, as if it had been set before.
        /// </summary>
        public static void SetReaderConfiguration(byte power, byte startFreq, byte endFreq, byte outputFormat,
            byte startByte, byte outputLength, byte wg26Fill)
        {
            Assert.Equal(ProtocoHelper.DEVICE_ERROR_OK, ProtocoHelper.DeviceInitCommunicate(100, 0));
            UHFConfigerBean bean = new UHFConfigerBean { power = power, startFreq = startFreq, endFreq = endFreq,
                outputFormat = outputFormat, startByte = startByte, outputLength = outputLength, wg26Fill = wg26Fill };
            Assert.Equal(ProtocoHelper.DEVICE_ERROR_OK, ProtocoHelper.UHFHLSaveConfiger(0xFF, bean));
        }

        /// <summary>
        /// The power, frequencies, format, start byte, length and fill as the Settings tab shows them.
        /// </summary>
        public static string[] ShownConfiguration(Form1 form)
        {
            return new[] { Text(form, "mComPower"), Text(form, "mComStartFreq"), Text(form, "mComEndFreq"),
                Text(form, "mComOutputFormat"), Text(form, "mComStartBytes"), Text(form, "mComOutputHexLength"),
                Get<CheckBox>(form, "ch_Wg26Fill").Checked.ToString() };
        }

        public static void SelectTab(Form1 form, string pageName)
        {
            Get<TabControl>(form, "mTab").SelectedTab = Get<TabPage>(form, pageName);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// While it lives, answers every message box with the given button (or its only one) and records
    /// its text.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly System.Windows.Forms.Timer mTimer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly List<Form> mBoxes = new List<Form>();
        public readonly List<string> Texts = new List<string>();

        public MessageBoxes(DialogResult answer = DialogResult.OK)
        {
            mTimer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    mBoxes.Add(box);
                    Texts.Add(Ui.Get<string>(box, "msgbox_text"));
                    Button[] buttons = Ui.Get<Button[]>(box, "buttons").Where(b => b != null).ToArray();
                    (buttons.FirstOrDefault(b => b.Text == answer.ToString()) ?? buttons[0]).PerformClick();
                }
            };
            mTimer.Start();
        }

        /// <summary>
        /// Clicks the button, then waits for the message box it opens.
        /// </summary>
        public string After(object owner, string buttonName)
        {
            int count = Texts.Count;
            Ui.Click(owner, buttonName);
            Ui.WaitFor(() => Texts.Count > count);
            return Texts.Last();
        }

        public void Dispose()
        {
            mTimer.Stop();
            mTimer.Dispose();
            foreach (Form box in mBoxes)
                box.Dispose();
        }
    }
}
