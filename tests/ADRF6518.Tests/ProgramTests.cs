/*
 * Tests drive the ADRF6518 window through its controls and check what the window reads back from
 * the board. RunningProgram is an xUnit class fixture: it starts Program.Main once on an STA
 * thread, waits for Form1 to be shown, and records what the controls show at start. Every test
 * then shares that one window and the board state held by CyControlEndPoint. Do runs each action
 * on the window's thread, while a timer closes the message boxes it opens and collects their
 * texts. The no-board test runs Main in a fresh AppDomain with CYUSB_BOARDS at 0, and the
 * command-line test starts the built exe under Mono and checks the 0xDD request it logs to
 * standard error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ADRF6510_03082010;
using Xunit;

namespace ADRF6518.Tests
{
    // Program.Main, started once in this process on a thread of its own, with the stand-in board plugged in.
    public class RunningProgram : IDisposable
    {
        public static readonly Type Program = typeof(Form1).Assembly.GetType("ADRF6510_03082010.Program");
        public readonly Form1 Form = (Form1)Program.GetField("mainform", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        public readonly string[] StartReadBack;

        public RunningProgram()
        {
            var shown = new ManualResetEvent(false);
            // Shown is hooked before Main starts, so the wait below succeeds only if Main shows
            // this very Form1 instance held in mainform.
            Form.Shown += delegate { shown.Set(); };
            var thread = new Thread(() => RunMain(new string[0]));
            // Windows Forms needs a single-threaded apartment for its message loop and modal
            // dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A failure here in the fixture constructor fails every test in ProgramTests.
            Assert.True(shown.WaitOne(60000), "the window did not open");
            // An empty action captures the controls' texts as they stand after start, before any
            // test changes the shared board.
            StartReadBack = Do(() => { }).Item2;
        }

        public static void RunMain(string[] args)
        {
            // Exceptions thrown by Main arrive wrapped in a TargetInvocationException.
            Program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        // Runs the action on the current thread, closing each message box it shows; returns their texts.
        public static List<string> ClosingMessageBoxes(Action action)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on this thread; a modal message box runs its own message
            // loop, so ticks keep firing while the action is blocked inside MessageBox.Show.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The list is copied first because closing a form changes OpenForms during the
                // loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box keeps its text in this field.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed even when the action throws, so the timer cannot close dialogs shown by
                // later calls.
                timer.Dispose();
            }
            return texts;
        }

        // Runs the action on the window's thread; returns the message boxes it showed, and what textBox1 to textBox8
        // then comboBox1 to comboBox5 show.
        public Tuple<List<string>, string[]> Do(Action action)
        {
            // Invoke blocks the test thread until the lambda ends, so the texts show the state
            // after all handlers ran; indexes 0 to 7 are textBox1 to textBox8 and 8 to 12 are
            // comboBox1 to comboBox5.
            return (Tuple<List<string>, string[]>)Form.Invoke(new Func<Tuple<List<string>, string[]>>(() => Tuple.Create(
                ClosingMessageBoxes(action),
                new Control[] { Form.textBox1, Form.textBox2, Form.textBox3, Form.textBox4, Form.textBox5, Form.textBox6, Form.textBox7, Form.textBox8,
                    Form.comboBox1, Form.comboBox2, Form.comboBox3, Form.comboBox4, Form.comboBox5 }.Select(box => box.Text).ToArray())));
        }

        public void Dispose()
        {
            // Closing the main form ends Main's message loop, which lets the fixture's thread
            // finish.
            Form.Invoke(new Action(Form.Close));
        }
    }

    /// <summary>
    /// One fixture is shared by all tests, so each test writes the settings it depends on instead
    /// of relying on test order.
    /// </summary>
    public class ProgramTests : IClassFixture<RunningProgram>
    {
        readonly RunningProgram program;
        readonly Form1 form;

        public ProgramTests(RunningProgram program)
        {
            this.program = program;
            form = program.Form;
        }

        // Chooses the corner in MHz, and the filter's switch, leaving the rest as it is, and writes.
        Tuple<List<string>, string[]> WriteCorner(int mhz, int filterSwitch)
        {
            return program.Do(() =>
            {
                // comboBox1 lists 1 to 63 MHz, so 20 MHz is index 19.
                form.comboBox1.SelectedIndex = mhz - 1;
                // vScrollBar3 ranges 1 to 2: 1 reads back as Active, 2 as Bypassed.
                form.vScrollBar3.Value = filterSwitch;
                form.write_button.PerformClick();
            });
        }

        [Fact]
        public void Start_ShowsThePowerUpDefaultsReadBack()
        {
            Assert.Equal(new[] { "9 dB", "Enabled", "63 MHz", "12 dB", "12 dB", "3 dB", "Low Power", "Active",
                "63 MHz", "9 dB", "12 dB", "12 dB", "3 dB" }, program.StartReadBack);
        }

        [Fact]
        public void Start_WithNoBoard_SaysSoAndEnds()
        {
            // A new domain gives Main fresh static state apart from the fixture's window;
            // USBDeviceList reads the variable when it is constructed, so setting it after the
            // domain exists still takes effect.
            var domain = AppDomain.CreateDomain("no board", null, AppDomain.CurrentDomain.SetupInformation);
            Environment.SetEnvironmentVariable("CYUSB_BOARDS", "0");
            try
            {
                var main = (MainInDomain)domain.CreateInstanceAndUnwrap(typeof(MainInDomain).Assembly.FullName, typeof(MainInDomain).FullName);
                Assert.Equal(new[] { "RALDAREN ADRF6518 Evaluation Board not found" }, main.Run());
            }
            finally
            {
                Environment.SetEnvironmentVariable("CYUSB_BOARDS", null);
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Deriving from MarshalByRefObject makes Run execute inside the other domain; its string
        /// array is copied back.
        /// </summary>
        public class MainInDomain : MarshalByRefObject
        {
            public string[] Run()
            {
                return RunningProgram.ClosingMessageBoxes(() => RunningProgram.RunMain(new string[0])).ToArray();
            }
        }

        [Fact]
        public void Write_SendsTheChosenSettingsAndShowsTheReadBack()
        {
            var result = program.Do(() =>
            {
                // Index 19 is 20 MHz, then 15 dB, 18 dB, 15 dB and 9 dB; scroll bars at 2 give
                // High Power and Disabled, and vScrollBar3 at 1 gives Active.
                form.comboBox1.SelectedIndex = 19;
                form.comboBox2.SelectedIndex = 0;
                form.comboBox3.SelectedIndex = 1;
                form.comboBox4.SelectedIndex = 2;
                form.comboBox5.SelectedIndex = 1;
                form.vScrollBar1.Value = 2;
                form.vScrollBar2.Value = 2;
                form.vScrollBar3.Value = 1;
                form.write_button.PerformClick();
            });
            // Only the eight read-back text boxes are compared.
            Assert.Equal(new[] { "15 dB", "Disabled", "20 MHz", "18 dB", "15 dB", "9 dB", "High Power", "Active" }, result.Item2.Take(8));
        }

        [Fact]
        public void Read_ShowsWhatTheBoardHoldsNotWhatTheWindowChose()
        {
            WriteCorner(30, 1);
            var result = program.Do(() =>
            {
                form.comboBox1.SelectedIndex = 4;
                form.vScrollBar3.Value = 2;
                // Clearing these boxes means the read must refill them, and the window's new
                // choices were never written.
                form.textBox3.Text = form.textBox8.Text = "";
                form.read_button.PerformClick();
            });
            Assert.Equal("30 MHz", result.Item2[2]);
            Assert.Equal("Active", result.Item2[7]);
        }

        [Fact]
        public void PlusOne_StepsTheCornerUp()
        {
            WriteCorner(10, 1);
            var result = program.Do(form.Freq_PlusOne.PerformClick);
            // No message box is expected, and both textBox3 and comboBox1 follow the stepped
            // corner.
            Assert.Empty(result.Item1);
            Assert.Equal("11 MHz", result.Item2[2]);
            Assert.Equal("11 MHz", result.Item2[8]);
        }

        [Fact]
        public void MinusOne_StepsTheCornerDown()
        {
            WriteCorner(10, 1);
            var result = program.Do(form.Freq_MinusOne.PerformClick);
            Assert.Empty(result.Item1);
            Assert.Equal("9 MHz", result.Item2[2]);
            Assert.Equal("9 MHz", result.Item2[8]);
        }

        [Fact]
        public void Stepping_StaysWithin1To63MHzWithTheCodesMessages()
        {
            WriteCorner(63, 1);
            var up = program.Do(form.Freq_PlusOne.PerformClick);
            Assert.Equal(new[] { "Filter cannot go past 63 MHz.  Filter Corner automatically set to 63 MHz." }, up.Item1);
            Assert.Equal("63 MHz", up.Item2[2]);

            WriteCorner(1, 1);
            var down = program.Do(form.Freq_MinusOne.PerformClick);
            Assert.Equal(new[] { "Filter cannot go past 1 MHz.  Filter Corner automatically set to 1 MHz." }, down.Item1);
            Assert.Equal("1 MHz", down.Item2[2]);
        }

        [Fact]
        public void Bypassed_ReadsBypassedAndSteppingOnlySaysSo()
        {
            // With the filter bypassed the corner reads 0 MHz although 20 was chosen.
            Assert.Equal(new[] { "0 MHz", "Bypassed" }, WriteCorner(20, 2).Item2.Where((text, i) => i == 2 || i == 7));

            // The read after the click shows that the board was left unchanged.
            var up = program.Do(() => { form.Freq_PlusOne.PerformClick(); form.read_button.PerformClick(); });
            Assert.Equal(new[] { "Filter is Bypassed.  Frequency will not increment!  Please Activate Filter to use the inrement function" }, up.Item1);
            Assert.Equal(new[] { "0 MHz", "Bypassed" }, up.Item2.Where((text, i) => i == 2 || i == 7));

            var down = program.Do(() => { form.Freq_MinusOne.PerformClick(); form.read_button.PerformClick(); });
            Assert.Equal(new[] { "Filter is Bypassed.  Frequency will not decrement!  Please Activate Filter to use the decrement function" }, down.Item1);
            Assert.Equal(new[] { "0 MHz", "Bypassed" }, down.Item2.Where((text, i) => i == 2 || i == 7));
        }

        [Fact]
        public void CommandLine_WritesTheRegisterWithoutAWindow()
        {
            // CYUSB_BOARDS is inherited from this process; when it is unset there, the child sees
            // one board.
            var start = new ProcessStartInfo("mono", "ADRF6518_Beta_Ver2.exe 1 0 1 2 3 1 5")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            using (var process = Process.Start(start))
            {
                // Standard error is drained before waiting, so a full pipe cannot stall the child.
                string[] lines = process.StandardError.ReadToEnd().Split('\n');
                Assert.True(process.WaitForExit(60000), "the program did not end");
                // 0x17CB has bit 0 set and shifts right by one to register 0x0BE5; Trim drops any
                // trailing carriage return.
                Assert.Equal(new[] { "CyUSB: request 0xDD to device, Value 0x17CB" }, lines.Where(line => line.Contains("0xDD")).Select(line => line.Trim()));
            }
        }
    }
}
