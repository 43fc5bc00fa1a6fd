/*
 * Opens the simulator and BIT screens from the main form's buttons and checks that a typed reply
 * reaches the main form, that the BIT screen polls through the GUI queue while open, and how each
 * screen closes and reopens.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace Telemetry_GUI.Tests
{
    public class ScreensTests
    {
        /// <summary>
        /// Passing true searches the controls inside child containers as well as the form's direct
        /// children.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        [Fact]
        public void Simulator_OpensAndSendsTheTypedReplyToTheMainForm()
        {
            using (var m = new MainForm())
            {
                m.Find<Button>("btnSimulator").PerformClick();
                Simulator sim = m.Form.MySim;
                Assert.True(sim.Visible);

                Find<TextBox>(sim, "tbReplyOut").Text = "V,1.23}";
                Find<Button>(sim, "btnSendReply").PerformClick();
                Assert.Equal("Telemetry Board Control Panel [ 1.23 ]", m.Form.Text);
                Assert.Equal("Connected", m.Find<Label>("lblConnected").Text);

                // The test expects Close to hide the simulator without disposing it, so MySim
                // stays usable.
                Find<Button>(sim, "btnClose").PerformClick();
                Assert.False(sim.Visible);
                Assert.False(sim.IsDisposed);
            }
        }

        [Fact]
        public void BitScreen_PollsWhileOpenAndShowsTheReplies()
        {
            using (var m = new MainForm())
            {
                m.Find<Button>("btnBIT").PerformClick();
                BIT_Screen bit = m.Form.MyBIT;
                Stopwatch wait = Stopwatch.StartNew();
                // The BIT screen's timer ticks every 2 s and only through the message loop, so
                // messages are pumped with DoEvents until PSSTAT? is queued, for at most 10 s.
                while (!m.GuiQ.Contains("PSSTAT?") && wait.ElapsedMilliseconds < 10000) { Application.DoEvents(); }
                Assert.Equal(new[] { "BIT?", "PSSTAT?" }, m.GuiQ);

                m.Reply("BIT,0A1F,1}");
                // PSSTAT values are in millivolts: 28000 shows as +28 V and -1500 as -1.5 V.
                m.Reply("PSSTAT,28000,-1500}");
                Assert.Contains("0A1F", Find<Label>(bit, "lblBITHEX").Text);
                Assert.Contains("+28 V", Find<Label>(bit, "lblVdrain").Text);
                Assert.Contains("-1.5 V", Find<Label>(bit, "lblVgates").Text);
                m.Tick39();                        // the replies connected the link: the board is re-read
                m.Tick39();
                // While the BIT screen is open, tick 39 queues only V?; after it closes, tick 39
                // asks for BIT? again.
                Assert.Equal(new[] { "V?" }, m.GuiQ);

                bit.Close();
                m.Tick39();
                Assert.Equal(new[] { "V?", "BIT?" }, m.GuiQ);
                // Reopening after Close must give a BIT screen that is not disposed.
                m.Find<Button>("btnBIT").PerformClick();
                Assert.False(m.Form.MyBIT.IsDisposed);
            }
        }
    } // ScreensTests
} // Namespace
