/*
 * Drives the real main form through the MainForm harness, with its timer stopped and its port
 * closed, and checks the GUI queue, the one-command-at-a-time serial link, how replies reach the
 * displays, the progress popup and the log. Most tests push commands or feed reply strings
 * straight into service_incoming_message, call the tick handler by hand, and read private fields
 * such as guiQ, pending and Acknowledged by reflection. Each test builds and disposes its own
 * form, so no queue or link state carries from one test to the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Telemetry_GUI.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void Start_OpensTheMainWindowWithPortsAndScreens()
        {
            using (var m = new MainForm())
            {
                Assert.Equal("Telemetry Board Control Panel", m.Form.Text);
                // Assert.Equal compares the arrays in order, so the list must hold the names in
                // the order GetPortNames returns them.
                Assert.Equal(SerialPort.GetPortNames(), m.Find<ListBox>("lbPorts").Items.Cast<string>().ToArray());
                Assert.NotNull(m.Form.MySim);
                Assert.NotNull(m.Form.MyBIT);
                Assert.NotNull(m.Form.MyEEPROMDialog);
                Assert.NotNull(m.Form.MyProgressPopup);
            }
        }

        [Fact]
        public void Scan_ListsThePortsAgain()
        {
            using (var m = new MainForm())
            {
                ListBox lbPorts = m.Find<ListBox>("lbPorts");
                // A name that no machine reports is added first, so the test passes only if a
                // rescan clears the list rather than appending to it.
                lbPorts.Items.Add("gone");
                m.Find<Button>("btnScanPorts").PerformClick();
                Assert.Equal(SerialPort.GetPortNames(), lbPorts.Items.Cast<string>().ToArray());
            }
        }

        [Fact]
        public void PollCycle_QueuesTelemetryAtTick1AndVersionAndBitAtTick39()
        {
            using (var m = new MainForm())
            {
                // With the port closed nothing is taken off the queue, so after two ticks it holds
                // exactly what the poll cycle added.
                m.Tick(2);
                Assert.Equal(new[] { "IDRAIN?", "TEMPS?", "VDET?", "POWER?", "ATTEN?", "ATTEN M" }, m.GuiQ);
                // Tick39 empties the queue first, so only what tick 39 adds remains; without a
                // version reply the form is not connected and asks for V? and BIT?.
                m.Tick39();
                Assert.Equal(new[] { "V?", "BIT?" }, m.GuiQ);
            }
        }

        [Fact]
        public void GuiQueue_KeepsTheNewestTen()
        {
            using (var m = new MainForm())
            {
                // Twelve pushes, C0 to C11, leave C2 to C11, because the two oldest are dropped
                // once the queue holds ten.
                for (int i = 0; i < 12; i++) { m.Form.pushGuiQ("C" + i); }
                Assert.Equal(Enumerable.Range(2, 10).Select(i => "C" + i), m.GuiQ);
            }
        }

        [Fact]
        public void Link_SendsOneCommandUntilAReplyAndResendsAfterTheTimeout()
        {
            using (var m = new MainForm())
            {
                m.Form.pushGuiQ("TEMPS?");
                m.Tick();                          // the first command goes out before any reply
                Assert.Equal("{}", m.Form.MySim.CmdIn);   // the port is closed, so nothing was popped

                // CmdIn is cleared so the next assertion sees only what later ticks send.
                m.Form.MySim.CmdIn = "";
                m.Form.pushGuiQ("TEMPS?");
                m.Tick();
                Assert.Equal("", m.Form.MySim.CmdIn);     // no reply yet: nothing more is sent

                // Any reply, here a VDET value that does not answer TEMPS?, counts as the
                // acknowledgement that lets the next frame out.
                m.Reply("VDET,1}");
                m.Tick();
                Assert.Equal("{}", m.Form.MySim.CmdIn);

                // Setting pending by hand makes POWER? the command awaiting a reply; 30 ticks
                // without one send nothing, while by tick 45 (about 2.25 s at the form's 50 ms
                // rate) the command is framed and sent again and the link shows as disconnected.
                m.SetField("pending", "POWER?");
                m.Form.MySim.CmdIn = "";
                m.Tick(30);
                Assert.Equal("", m.Form.MySim.CmdIn);
                m.Tick(15);
                Assert.Equal("{POWER?}", m.Form.MySim.CmdIn);
                Assert.Equal("Disconnected", m.Find<Label>("lblConnected").Text);
            }
        }

        [Fact]
        public void VersionReply_ConnectsAndTheNextTick39ReadsTheBoard()
        {
            using (var m = new MainForm())
            {
                // A V reply puts the version between brackets in the title and marks the link
                // connected.
                m.Reply("V,1.23}");
                Assert.Equal("Telemetry Board Control Panel [ 1.23 ]", m.Form.Text);
                Assert.Equal("Connected", m.Find<Label>("lblConnected").Text);
                // Once connected, the first tick 39 queues ATTEN?, VDET?, TEMPS? and ATTEN M to
                // read the board back; the next tick 39 returns to V? and BIT?.
                m.Tick39();
                Assert.Equal(new[] { "ATTEN?", "VDET?", "TEMPS?", "ATTEN M" }, m.GuiQ);
                m.Tick39();
                Assert.Equal(new[] { "V?", "BIT?" }, m.GuiQ);
            }
        }

        [Fact]
        public void PortLines_AreServicedOnTheNextTick_AndOnlyBareBadChecksumsAreCounted()
        {
            using (var m = new MainForm())
            {
                // IncomingSerialMessage holds a line stored from the port, and the next tick
                // services it; a bare BAD CHECKSUM leaves Acknowledged false and adds one to the
                // simulator's count.
                m.SetField("IncomingSerialMessage", "BAD CHECKSUM");
                m.Tick();
                Assert.False(m.Field<bool>("Acknowledged"));
                m.SetField("IncomingSerialMessage", "BAD CHECKSUM");
                m.Tick();
                Assert.Equal("2", m.Form.MySim.badChecksumCount);

                // A line that only contains BAD CHECKSUM, here after ECHO, is treated as an
                // ordinary reply: it sets Acknowledged and leaves the count at 2.
                m.SetField("IncomingSerialMessage", "ECHO BAD CHECKSUM");
                m.GuiQ.Clear();
                m.Tick();
                Assert.True(m.Field<bool>("Acknowledged"));
                Assert.Equal("2", m.Form.MySim.badChecksumCount);
            }
        }

        [Fact]
        public void Checksum_IsOnePrintableCharacterOverTheWholeFrame()
        {
            using (var m = new MainForm())
            {
                // The braces are part of the checksummed frame, and the expected character for {A}
                // is fixed here, so any change to how the character is computed breaks this test.
                Assert.Equal(";", m.Call("Checksum", "{A}"));
            }
        }

        [Fact]
        public void Replies_ReachTheirDisplays()
        {
            using (var m = new MainForm())
            {
                // Temperatures arrive in hundredths of a degree: 2534 shows as 25.34, compared to
                // three decimal places; the second field is not checked.
                m.Reply("TEMPS,2534,2600}");
                Assert.Equal(25.34f, m.Find<indicators.Thermometer>("thermometer1").indValue, 3);
                m.Reply("VDET,512}");
                Assert.Equal(512, m.Find<indicators.VProgress>("vProgVdet1").indValue);
                m.Reply("VDET,300},");                     // checksum character ','
                Assert.Equal(300, m.Find<indicators.VProgress>("vProgVdet1").indValue);
                // Power arrives in milliwatts and is also shown in dBm: 10 log10(500) is 26.99,
                // shown as +27.0; 0 mW, whose logarithm is undefined, is shown as below 1 mW
                // instead.
                m.Reply("POWER,500}");
                Assert.Equal("Po = 500 mW", m.Find<Label>("lblPower_mW").Text);
                Assert.Equal("(+27.0 dBm)", m.Find<Label>("lblPower_dBm").Text);
                m.Reply("POWER,0}");
                Assert.Equal("Po < 1 mW", m.Find<Label>("lblPower_mW").Text);

                TextBox tbAlarm = m.Find<TextBox>("tbAlarm");
                m.Reply("ALARM,1}");
                Assert.Equal("ALARM", tbAlarm.Text);
                Assert.Equal(Color.Red, tbAlarm.BackColor);
                // A BIT reply whose last field is 0 sets the alarm box that the ALARM reply turned
                // red back to OK.
                m.Reply("BIT,0A1F,0}");
                Assert.Equal("OK", tbAlarm.Text);

                m.Reply("V,2.05}");
                Assert.Equal("Telemetry Board Control Panel [ 2.05 ]", m.Form.Text);
            }
        }

        [Fact]
        public void Attenuator_SendsQuarterDbStepsOnlyWhenConnectedInDigitalMode()
        {
            using (var m = new MainForm())
            {
                TrackBar trkAtten = m.Find<TrackBar>("trkAtten");
                // Each trackbar step is a quarter decibel, so 10 steps are sent as ATTEN,2.5, but
                // only once a V reply has connected the link.
                trkAtten.Value = 10;
                m.Call("trkAtten_Scroll", trkAtten, EventArgs.Empty);
                Assert.Empty(m.GuiQ);                      // not connected

                m.Reply("V,1.23}");
                m.Call("trkAtten_Scroll", trkAtten, EventArgs.Empty);
                Assert.Equal(new[] { "ATTEN,2.5" }, m.GuiQ);
                Assert.True(m.Find<Button>("btnPerm").Visible);

                // An ATTEN,ANALOG reply shows lblAnalog and stops the trackbar from sending, so
                // the queue keeps its single command.
                m.Reply("ATTEN,ANALOG}");
                Assert.True(m.Find<Label>("lblAnalog").Visible);
                m.Call("trkAtten_Scroll", trkAtten, EventArgs.Empty);
                Assert.Single(m.GuiQ);

                // Replies move the trackbar: 12.5 dB is step 50, while 30 dB would be step 120,
                // and the test expects the bar to stay at 50.
                m.Reply("ATTEN,12.5}");
                Assert.Equal(50, trkAtten.Value);
                Assert.Equal("12.50", m.Find<Label>("lblAtten").Text);
                m.Reply("ATTEN,30}");
                Assert.Equal(50, trkAtten.Value);
            }
        }

        [Fact]
        public void MuteButtons_QueueMuteAndUnmute()
        {
            using (var m = new MainForm())
            {
                // Clicking each radio button queues its command in click order.
                m.Find<RadioButton>("rbUnmute").PerformClick();
                m.Find<RadioButton>("rbMute").PerformClick();
                Assert.Equal(new[] { "UNMUTE", "MUTE" }, m.GuiQ);
            }
        }

        [Fact]
        public void Reset_EmptiesBothQueuesUnblocksTheLinkAndClearsBadChecksums()
        {
            using (var m = new MainForm())
            {
                // Each queue gets a command, and a bare BAD CHECKSUM reply leaves the link
                // unacknowledged and counts once, so the reset has all three to clear.
                m.Form.pushGuiQ("TEMPS?");
                m.Form.pushScriptQ("ECHO");
                m.Reply("BAD CHECKSUM");
                m.Find<Button>("btnReset").PerformClick();
                Assert.Empty(m.GuiQ);
                Assert.Empty(m.Field<System.Collections.Generic.List<string>>("scriptQ"));
                Assert.True(m.Field<bool>("Acknowledged"));
                Assert.Equal("0", m.Form.MySim.badChecksumCount);
            }
        }

        [Fact]
        public void ProgressPopup_FollowsEreadRepliesAndClosesWhenDone()
        {
            using (var m = new MainForm())
            {
                // The popup's bar keeps the ProgressBar default Maximum of 100, so 99 EREAD
                // replies leave it short, the 100th makes IsDone true, and the tick after that
                // disposes the popup.
                for (int i = 0; i < 99; i++) { m.Reply("EREAD,3}"); }
                Assert.Equal(99, m.Form.MyProgressPopup.Count);
                m.Tick();
                Assert.False(m.Form.MyProgressPopup.IsDisposed);
                m.Reply("EREAD,3}");
                m.Tick();
                Assert.True(m.Form.MyProgressPopup.IsDisposed);
            }
        }

        [Fact]
        public void Log_AppendsATimeStampedLineToLogTxt()
        {
            using (var m = new MainForm())
            {
                // A GUID makes the line unique, so the last line of Log.txt matches only if this
                // call wrote it; the pattern expects hours, minutes, seconds and hundredths before
                // the text.
                string text = "log test " + Guid.NewGuid();
                m.Form.Log(text);
                string last = File.ReadAllLines("Log.txt").Last();
                Assert.Matches(@"^\d\d:\d\d:\d\d\.\d\d " + Regex.Escape(text) + "$", last);
            }
        }
    } // ControlsTests
} // Namespace
