/*
 * Drives a telemetry board over a serial port and shows its readings. User actions and a timed
 * polling cycle queue text commands in two lists, with guiQ served before scriptQ. timer1_Tick
 * sends one framed command at a time, waits for a reply before sending the next, and resends after
 * a timeout. The serial event thread only stores the newest received line. The tick hands that
 * line to service_incoming_message, which matches tags by substring and updates the thermometer,
 * power bar, alarm box, attenuator slider, power labels and BIT screen. The simulator form mirrors
 * each outgoing frame and the queue counts.
 */
using Telemetry_GUI.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Telemetry_GUI
{
    public partial class Controls : Form
    {
        /// <summary>
        /// Set by connect() and cleared by disconnect() or by the retry timeout in timer1_Tick; it
        /// gates attenuator commands from the slider and from the Save button.
        /// </summary>
        bool connected = false;
        /// <summary>
        /// True only from a disconnected-to-connected transition until step 39 of the polling
        /// cycle, which consumes it to queue read_UUT.
        /// </summary>
        bool reconnected = false;
        /// <summary>
        /// Ticks since the last send; timer1_Tick resets it on every send and retries once it
        /// passes 40, about two seconds at the 50 ms interval.
        /// </summary>
        int timeout_count = 0;
        /// <summary>
        /// Position in the 40-tick polling cycle run by the switch in timer1_Tick; reset to 0 at
        /// step 39 and when a firmware header connects the board.
        /// </summary>
        int iPingState = 0;
        float[] Vdetect = new float[5];
        int[] iVVA = new int[2];
        int[] iVgate = new int[6];
        /// <summary>
        /// ewrite_pop_count counts EWRITE and FAULT replies and eread_pop_count counts EREAD
        /// replies; each new value is copied to the progress popup's Count while that popup is not
        /// disposed.
        /// </summary>
        int ewrite_pop_count = 0;
        int eread_pop_count = 0;
        /// <summary>
        /// Attenuation in dB, taken from the slider at 0.25 dB per step.
        /// </summary>
        double attenuation = -25.0;

        /// <summary>
        /// Cleared by Send and set by service_incoming_message from each reply; timer1_Tick sends
        /// the next queued command only while it is true, or on the very first transfer.
        /// </summary>
        bool Acknowledged = false;
        /// <summary>
        /// Gates step 39 of the polling cycle; update_timed_query_enables only ever sets it to
        /// true.
        /// </summary>
        bool TimedPingEnable = true;
        /// <summary>
        /// Written by the serial event thread, then read and cleared by timer1_Tick on the UI
        /// thread.
        /// </summary>
        string IncomingSerialMessage = "";
        string prevIncomingSerialMessage = "";
        /// <summary>
        /// Capacity of guiQ; pushGuiQ drops the oldest entry once this many are waiting, while
        /// scriptQ has no cap.
        /// </summary>
        int FIFOLength = 10;
        List<string> guiQ = new List<string>();
        List<string> scriptQ = new List<string>();
        /// <summary>
        /// The last command passed to Send, resent by the timeout check while no reply has
        /// acknowledged it.
        /// </summary>
        string pending = "";
        /// <summary>
        /// When true, traffic and queue activity are appended to Log.txt with a time stamp.
        /// </summary>
        bool Logging = false;
        /// <summary>
        /// Lets the first queued command go out before any reply has set Acknowledged.
        /// </summary>
        bool first_xfer = true;
        /// <summary>
        /// While true, every FAULT reply is appended to Fault_Log.txt; a "FAULT, 99" reply clears
        /// it.
        /// </summary>
        bool Fault_Dumping = false;

        /// <summary>
        /// Sequence number for echo test messages, kept in the range 1000 to 9999.
        /// </summary>
        int echo_count = 1000;
        public enum atten_modes { ANALOG, DIGITAL }

        public double[] V1_Rawdata = new double[18] { 0.000,   -0.549,   -0.606,  -0.635,  -0.659,  -0.673,  -0.679,  -0.689,  -0.705,  -0.713,
                                                  -0.719,   -0.730,   -0.744,  -0.762,  -0.794,  -0.800,  -0.851,  -0.900};

        public double[] V2_Rawdata = new double[18] { -1.000,   -0.838,   -0.752,  -0.708,  -0.680,  -0.651,  -0.626,  -0.597,  -0.578,  -0.549,
                                                  -0.518,   -0.489,   -0.461,  -0.430,  -0.392,  -0.327,  -0.267,  -0.203};

        public int[] IDrainZero = new int[6]; /* Firmware No Longer Gives zero*/

        /// <summary>
        /// In ANALOG mode the slider still moves and shows its value but queues no command, and the
        /// ANALOG label is shown.
        /// </summary>
        public atten_modes atten_mode = atten_modes.DIGITAL;

        /// <summary>
        /// InitializeComponent must run first because enumerate_ports fills lbPorts; the helper
        /// forms are created here since Send, service_incoming_message and timer1_Tick use them
        /// directly.
        /// </summary>
        public Controls()
        {
            InitializeComponent();
            enumerate_ports();
           
            MySim = new Simulator(this);
            MyBIT = new BIT_Screen(this);
            MyEEPROMDialog = new EEPROM_Parameter_Dialog(this);
            MyProgressPopup = new PopUpProgress(this);
        } // constructor

        /// <summary>
        /// reconnected becomes true only when this is called while disconnected, so repeated calls
        /// while connected leave it false.
        /// </summary>
        void connect()
        {
            reconnected = !connected;  // rising edge
            connected = true;
            lblConnected.Text = "Connected";
        } // connect

        /// <summary>
        /// Clears only guiQ; commands waiting in scriptQ survive a disconnect.
        /// </summary>
        void disconnect()
        {
            connected = false;
            reconnected = false;
            guiQ.Clear();
            lblConnected.Text = "Disconnected";

        } // disconnect

        /// <summary>
        /// Appends to lbPorts without clearing it, so btnScanPorts_Click clears the list first to
        /// avoid duplicates.
        /// </summary>
        void enumerate_ports()
        {
            foreach (string s in SerialPort.GetPortNames())
            {
                lbPorts.Items.Add(s);
            }
        }

        /// <summary>
        /// Closes any open port before changing PortName, which SerialPort does not allow while
        /// open; if opening fails the port stays closed and Send tries to open it again on the next
        /// command.
        /// </summary>
        private void lbPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbPorts.SelectedItem != null)
            {
                try{
                    if (serialPort1.IsOpen) {serialPort1.Close();}
                    serialPort1.PortName = lbPorts.SelectedItem.ToString();
                    serialPort1.Open();
                }
                catch {MessageBox.Show("Unable to Open Port " + serialPort1.PortName); }
            }
        }   // listbox selected index changed

        /// <summary>
        /// Frames s as "{" + s + "}" followed by one checksum character, and clears Acknowledged so
        /// timer1_Tick holds further commands until a reply arrives. If the port cannot be opened,
        /// disconnect() runs and nothing is written, yet Acknowledged stays false, so the timeout
        /// check later resends pending. For "V?" the frame is "{V?}o".
        /// </summary>
        void Send(string s)
        {
            string Outbound = "";
            // The simulator sees the command even when the port is closed or the payload is
            // replaced below.
            MySim.CmdIn = "{" + s + "}";
            pending = s;
            Acknowledged = false;
            if (!serialPort1.IsOpen)
            {
                try { serialPort1.Open(); }
                catch
                {
                    disconnect();
                    if (Logging) { Log("Error Opening " + serialPort1.PortName + " - Port Not Present"); }
                }
                
            }
            if (serialPort1.IsOpen)
            {
                // A '}' inside the payload would end the frame early, so the whole command is
                // replaced; pending still holds the original text.
                if (s.Contains("}")) { s = "ECHO Illegal Character"; }
                Outbound = "{" + s + "}" + Checksum("{" + s + "}");
                serialPort1.Write(Outbound);
                
                if (Logging) { Log("Tx: " + Outbound + " | " + scriptQ.Count.ToString() +
                    " | " + guiQ.Count.ToString()); }
            }
        }   // Send

        /// <summary>
        /// Sums each character's offset from space modulo 95 and maps the total back to printable
        /// ASCII. For "{V?}": 91, then +54 gives 145 wrapped to 50, +31 gives 81, +93 gives 174
        /// wrapped to 79, and adding 32 gives 111, 'o'. A single subtraction keeps Check within 0
        /// to 94 only while every character lies in the printable range 32 to 126.
        /// </summary>
        string Checksum(string s)
        {
            int Check = 0;
            foreach (char c in s.ToCharArray())
            {
                Check += c - 32;
                if (Check >= 95) { Check -= 95; }
            }
            Check += 32;
            return Char.ToString((char)Check);
        }   // Checksum

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread, so it only stores the line; ReadLine
        /// blocks until the port's NewLine arrives and strips it. A second line read before the
        /// next tick replaces the first.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                IncomingSerialMessage = serialPort1.ReadLine();
                if (Logging) { Log("Rx: " + IncomingSerialMessage.TrimStart('\r') + " | " +
                    scriptQ.Count.ToString() + " | " + guiQ.Count.ToString()); }
            }
            catch { if (Logging) { Log("Error Receiving Serial Data"); } }
        }   // serialPort1_DataReceived

        /// <summary>
        /// Each tag is a separate substring test, so one line can trigger several branches. The
        /// first block sets Acknowledged from every reply, including replies that match no tag; an
        /// empty line leaves it false so the timeout retry fires.
        /// </summary>
        public void service_incoming_message(string s)
        {
            if (s.Contains("ECHO") && s.Contains("BAD CHECKSUM")) { Acknowledged = true; } // rx side rejected checksum
            else if (s.Contains("BAD CHECKSUM")) { Acknowledged = false; iBadChecksums++; MySim.badChecksumCount = iBadChecksums.ToString(); } // tx side error
            else if (s == "") { Acknowledged = false; }
            else { Acknowledged = true; }

            /* A Fault log Message Happened in the Middle of an ADC Query So I putt it in front */
            if (s.Contains("EREAD"))
            {
                eread_pop_count++;
                if (!MyProgressPopup.IsDisposed) { MyProgressPopup.Count = eread_pop_count; }
            }; // Speed Up for Parameter Read

            if (s.Contains("EWRITE"))
            {
                ewrite_pop_count++;
                if (!MyProgressPopup.IsDisposed) { MyProgressPopup.Count = ewrite_pop_count; }
            }; // Speed Up for Parameter Write

            // FAULT replies also advance the EWRITE counter shown by the popup.
            if (s.Contains("FAULT"))
            {
                ewrite_pop_count++;
                if (!MyProgressPopup.IsDisposed) { MyProgressPopup.Count = ewrite_pop_count; }
                if (Fault_Dumping) // Push all Commands Received Down the Hole
                {
                    try
                    {
                        using (StreamWriter sw_data = File.AppendText(".\\Fault_Log.txt"))
                        {
                            sw_data.Write(s);
                            MyProgressPopup.Count++; // About 40 Faults in the FIFO
                        }
                    }
                    catch { }
                }// only handle the FIFO when it is being dumped for the operator
                // Matches only with a space after the comma, unlike the other tags.
                if (s.Contains("FAULT, 99")) { Fault_Dumping = false; } // FIFO Has Been Emptied
            }; // Handle Fault Messages

            if (s.Contains("ALARM,1")) { tbAlarm.BackColor = Color.Red; tbAlarm.Text = "ALARM"; }
            if (s.Contains("ALARM,0")) { tbAlarm.BackColor = Color.LightGreen; tbAlarm.Text = "OK"; }

            if (s.Contains("VDET,"))
            {
                int Vdet; int VdetSum = 0;
                // After splitting, the text following '}' forms the last element, which the loop
                // skips; a checksum character of ',' or '}' leaves an empty field, which is skipped
                // too. Channel 5 receives the sum of all parsed channels.
                string[] words = s.Split(',', '}');
                // Example: "VDET,512,300}x" splits into VDET, 512, 300 and x; 512 goes to channel
                // 1, 300 to channel 2, and 812 to channel 5.
                for (int i = 1; i < words.Length - 1; i++)
                {
                    if (!int.TryParse(words[i], out Vdet)) { continue; }
                    // report_Vdetect displays channel 1 only.
                    report_Vdetect(i, Vdet);
                    VdetSum += Vdet;
                }
                report_Vdetect(5, VdetSum);
            } // if VDET

            // Values arrive in hundredths of a degree, so 2534 shows as 25.34 on a thermometer
            // scaled from -40 to 125. Unlike the VDET loop, this loop also tries the text after
            // '}', but only index 1 reaches the display.
            if (s.Contains("TEMP")) // temperatures ready
            {
                string[] words = s.Split(',', '}');
                float Temperature;
                for (int i = 1; i < words.Length; i++)
                {
                    if (float.TryParse(words[i], out Temperature))
                    {
                        report_temperature(i, Temperature / 100.0f);
                    }
                }
            } // if temps

            // A header with at least one field renames the window after words[1]. When
            // disconnected, it also restarts the polling cycle at step 0 before connecting.
            if ((s.Contains("V,")))         // firmware revision header string
            {
                string[] words = s.Split(',', '}');
                if (words.Length > 1)
                {
                    this.Text = "Telemetry Board Control Panel [ " + words[1] + " ]";
                    if (!connected)
                    {
                        iPingState = 0;
                        connect();
                    }
                }
            } // if revision header string

            // The mode replies are tested before the plain "ATTEN," case because they contain that
            // text too.
            if (s.Contains("ATTEN,ANALOG"))
            {
                atten_mode = atten_modes.ANALOG;
                lblAnalog.Visible = true;
            }
            else if (s.Contains("ATTEN,DIGITAL"))
            {
                atten_mode = atten_modes.DIGITAL;
                lblAnalog.Visible = false;
            }
            else if (s.Contains("ATTEN,"))
            {
                double AttenIn;
                int tb_val;
                string[] words = s.Split(',', '}');
                if (words.Length > 1)
                {
                    if (double.TryParse(words[1], out AttenIn))
                    {
                        // The slider counts quarter-dB steps from 0 to 100, so 10.75 dB becomes
                        // 43; the cast truncates, and values outside 0 to 25 dB leave the slider
                        // and label unchanged.
                        tb_val = (int)(AttenIn * 4.0);
                        if (tb_val >= trkAtten.Minimum && tb_val <= trkAtten.Maximum)
                        {
                            trkAtten.Value = tb_val;
                            lblAtten.Text = AttenIn.ToString("N2");
                        }
                    }
                }
            }

            // words[1] is passed to the BIT screen as its status text and words[2] is the alarm
            // flag, where only "1" shows ALARM. The BIT screen is updated only while it has a
            // window handle and is not disposed.
            if (s.Contains("BIT"))
            {
                string[] words = s.Split(',', '}');
                if (words.Length > 2)
                {
                    if (words[2] == "1")
                    {
                        tbAlarm.BackColor = Color.Red;
                        tbAlarm.Text = "ALARM";
                    }
                    else
                    {
                        tbAlarm.BackColor = Color.LightGreen;
                        tbAlarm.Text = "OK";
                    }
                    if (MyBIT.IsHandleCreated && !MyBIT.IsDisposed)
                    {
                        MyBIT.BITHEX = words[1];
                    }
                }
            }

            if (s.Contains("PSSTAT"))
            {
                if (MyBIT.IsHandleCreated && !MyBIT.IsDisposed)
                {
                    string[] words = s.Split(',', '}');
                    if (words.Length > 2)
                    {
                        // Both fields are millivolts, so "PSSTAT,28000,-2500}" shows +28 V and
                        // -2.5 V. double.Parse throws on a field that is not a number, unlike the
                        // TryParse calls above.
                        double Vd = (double.Parse(words[1]) / 1000.0);
                        double Vg = (double.Parse(words[2]) / 1000.0);
                        string Vd_sign = (Vd >= 0) ? ("+") : ("");
                        string Vg_sign = (Vg >= 0) ? ("+") : ("");
                        MyBIT.VdrainV = Vd_sign + Vd.ToString() + " V";
                        MyBIT.VgatesV = Vg_sign + Vg.ToString() + " V";
                    }
                }
            }

            if (s.Contains("POWER")) // tentative
            {
                int milliwatts = 0;
                double dBm, Watts;
                dBm = -80.0;
                string[] words = s.Split(',', '}');
                if (words.Length > 1)
                {
                    // int.Parse throws on a non-numeric field. dBm equals 10·log10 of the
                    // milliwatts: 2000 mW is 2 W, giving 30 + 3.01 = 33.0 dBm, and 1 mW gives 0
                    // dBm. Below 1 mW the fixed -80 dBm makes the labels read "Po < 1 mW" and "(<
                    // -80.0 dBm)".
                    milliwatts = int.Parse(words[1]);
                    if (milliwatts < 1) { dBm = -80.0; }
                    else
                    {
                        Watts = milliwatts / 1000.0;
                        dBm = 30.0 + 10.0 * Math.Log10((Watts));
                    }
                    lblPower_mW.Text = (dBm < 0.0) ? ("Po < 1 mW") : ("Po = " + milliwatts.ToString("N0") + " mW");
                    lblPower_dBm.Text = ((milliwatts > 0) ? ("(+") : ("(< ")) + dBm.ToString("00.0") + " dBm)";
                    lblPower_mW.Visible = lblPower_dBm.Visible = true;
                }
            }
        }   // service_incoming_message

        /// <summary>
        /// Public so other forms can queue commands; scriptQ grows without limit and is sent only
        /// while guiQ is empty.
        /// </summary>
        public void pushScriptQ(string s)
        {
            scriptQ.Add(s);
            if (Logging) { Log("PushS " + scriptQ.Count.ToString() + " : " + s); }
        }   // pushScriptQ

        /// <summary>
        /// Removes and returns the oldest entry, or null when the queue is empty; popGuiQ works the
        /// same way.
        /// </summary>
        string popScriptQ()
        {
            string s = null;
            if (scriptQ.Count > 0)
            {
                s = scriptQ.ElementAt<string>(0);
                if (Logging) { Log("PopS " + scriptQ.Count.ToString() + " : " + s); }
                scriptQ.RemoveAt(0);
            }
            return s;
        }   // popScriptQ

        /// <summary>
        /// With FIFOLength 10 and ten entries waiting, pushing an eleventh drops the first. A board
        /// that stops acknowledging therefore loses the oldest polling and slider commands instead
        /// of letting them pile up.
        /// </summary>
        public void pushGuiQ(string s)
        {
            if (guiQ.Count >= FIFOLength)
            {
                guiQ.RemoveAt(0);
                if (Logging) { Log("FlushG | " + guiQ.Count.ToString()); }
            }
            if (Logging) { Log("PushG " + guiQ.Count.ToString() + " : " + s); }
            guiQ.Add(s);
        }   // pushGuiQ

        string popGuiQ()
        {
            string s = null;
            if (guiQ.Count > 0)
            {
                s = guiQ.ElementAt<string>(0);
                if (Logging) { Log("PopG " + guiQ.Count.ToString() + " : " + s); }
                guiQ.RemoveAt(0);
            }
            return s;
        }   // popGuiQ

        /// <summary>
        /// Only sensor 1 has a display; other indices are ignored.
        /// </summary>
        void report_temperature(int itemp, float temperature)
        {
            if (itemp == 1) { thermometer1.indValue = temperature; }
        }   // report_temperature

        void report_Vdetect(int iVd, float Vd)
        {
            // Adding 0.5 before the cast rounds non-negative readings to the nearest integer, so
            // 511.6 shows as 512.
            if (iVd == 1) { vProgVdet1.indValue = (int)(Vd + 0.5f); }
        }   // report_Vdetect

        /// <summary>
        /// Each Scroll event queues its own command, so a fast drag can fill guiQ and push out
        /// older entries; a slider value of 43 becomes 10.75 dB. The Save button appears only when
        /// a command was actually queued.
        /// </summary>
        private void trkAtten_Scroll(object sender, EventArgs e)
        {
            attenuation = trkAtten.Value * 0.25;
            lblAtten.Text = (attenuation).ToString("N2");
            if (connected && atten_mode == atten_modes.DIGITAL) 
            {
                pushGuiQ("ATTEN," + attenuation.ToString());
                btnPerm.Visible = true;
                btnPerm.Enabled = true;
            }
        }

        /// <summary>
        /// Skips the query while any mouse button is held down.
        /// </summary>
        void interrogate_idrain()
        {
            if (MouseButtons == System.Windows.Forms.MouseButtons.None) { pushGuiQ("IDRAIN?"); }
        }  // interrogate_idrain

        void interrogate_vdet()
        {
            if (MouseButtons == System.Windows.Forms.MouseButtons.None) { pushGuiQ("VDET?"); }
        }  // interrogate_vdet


        /// <summary>
        /// Each 50 ms tick does the following, in this order: it services at most one received
        /// line, sends at most one queued command, checks the reply timeout, keeps the echo test
        /// fed, advances the polling cycle and updates the simulator counters.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string s = "";
            // Wraps after 8640000 ticks, 120 hours at 50 ms, so stamped hours stay below 120.
            if (system_time++ > 8640000) { system_time = 0; }
            // The serial thread only overwrites IncomingSerialMessage, and all parsing and UI
            // updates happen here on the UI thread. An empty string never counts as a new message.
            // The field is cleared only if it still holds the line just serviced, so a line that
            // arrives meanwhile, even a repeat of the same text, is serviced on the next tick.
            string msg = IncomingSerialMessage;
            if (msg != prevIncomingSerialMessage)
            {
                service_incoming_message(msg);
                System.Threading.Interlocked.CompareExchange(ref IncomingSerialMessage, "", msg);
            } // copy and service incoming messages
            // Because this is reset on every tick, the comparison above only ever tests against
            // the empty string.
            prevIncomingSerialMessage = "";

            //.............................................. interact with firmware
            if (Acknowledged && !connected) { connect(); }

            // guiQ always has priority; scriptQ is sent only when guiQ is empty.
            if (guiQ.Count > 0)
            {
                if (Acknowledged || first_xfer)   // the exception fixes the startup lockout
                {
                    first_xfer = false;
                    // With the port closed nothing is popped, so the command stays queued and Send
                    // receives an empty string, which tries to reopen the port.
                    if (serialPort1.IsOpen) { s = popGuiQ(); }
                    Send(s);
                    timeout_count = 0;
                }
            }
            else if (scriptQ.Count > 0)
            {
                if (Acknowledged || first_xfer)   // the exception fixes the startup lockout
                {
                    first_xfer = false;
                    if (serialPort1.IsOpen) { s = popScriptQ(); }
                    Send(s);
                    timeout_count = 0;
                }
            }

            // check for comm timeout
            if (timeout_count++ > 40)
            {
                timeout_count = 0;
                if (!Acknowledged) { Send(pending); if (Logging) { Log("Retrying!"); } lblConnected.Text = "Disconnected"; connected = false; }
            }

            if (EchoTestInProgress)
            {
                // Keeps exactly one echo message waiting in scriptQ while the test runs.
                if (scriptQ.Count == 0) { pushScriptQ("ECHO Count = " + echo_count++); }
            }
            if (echo_count > 9999) { echo_count = 1000; }

            // The cycle is 40 ticks, about two seconds. Steps 1 and 21 queue six status queries.
            // Step 39 queues read_UUT after a reconnect; otherwise, only while scriptQ is empty,
            // it queues a version query, plus BIT? when the BIT screen is not open.
            switch (iPingState++)
            {
                case 1:
                case 21:
                    pushGuiQ("IDRAIN?");
                    pushGuiQ("TEMPS?");
                    pushGuiQ("VDET?");
                    pushGuiQ("POWER?");
                    pushGuiQ("ATTEN?");
                    pushGuiQ("ATTEN M");
                    break;
                case 39:
                    if (TimedPingEnable)
                    {
                        if (reconnected)
                        {
                            if (Logging) { Log("Reconnected."); }
                            reconnected = false;
                            read_UUT();
                        }
                        else if (scriptQ.Count == 0)
                        {
                            pushGuiQ("V?");
                            if (!MyBIT.IsHandleCreated || MyBIT.IsDisposed)
                            {
                                pushGuiQ("BIT?");
                            }
                        }
                    } // check console timing flags
                    iPingState = 0;
                    break;
            } // switch on count
            MySim.guiQCount = guiQ.Count.ToString();
            MySim.scriptQCount = scriptQ.Count.ToString();
            // ......... Check for POpUp Expired and Kill it
            if (!MyProgressPopup.IsDisposed && MyProgressPopup.IsDone) { MyProgressPopup.Close(); }
        }   // timer1_Tick

        /// <summary>
        /// Converts ticks to seconds using the timer interval and formats them as hh:mm:ss.ss, with
        /// x holding the seconds within the minute plus the fraction. For example, 72001 ticks at
        /// 50 ms is 3600.05 s, giving "01:00:00.05".
        /// </summary>
        string stamp(uint stime_ticks)
        {
            double x;
            int y;
            x = ((double)stime_ticks * timer1.Interval / 1000.0);
            y = (int)x;
            x = (y % 60) + x - y;
            return String.Format("{0:00}:{1:00}:", (y / 3600), (y / 60) % 60) + (x).ToString("00.00");
        } // stamp 

        /// <summary>
        /// MUTE is queued on every click that leaves this button checked, including a click on the
        /// button when it is already checked.
        /// </summary>
        private void rbMute_Click(object sender, EventArgs e)
        {
            if (rbMute.Checked) { pushGuiQ("MUTE"); }
        } // rbMute

        private void rbUnmute_Click(object sender, EventArgs e)
        {
            if (rbUnmute.Checked) { pushGuiQ("UNMUTE"); }
        } // rbUnmute

        private void rbTimedDACAndADC_CheckedChanged(object sender, EventArgs e)
        {
            update_timed_query_enables();
        } // rbTimedDACAndADC_CheckedChanged

        private void rbTimedQueryDisable_CheckedChanged(object sender, EventArgs e)
        {
            update_timed_query_enables();
        } // rbTimedQueryDisable_CheckedChanged

        private void rbTimedADCOnly_CheckedChanged(object sender, EventArgs e)
        {
            update_timed_query_enables();
        } // rbTimedADCOnly_CheckedChanged

        private void rbTimedPingsOnly_CheckedChanged(object sender, EventArgs e)
        {
            update_timed_query_enables();
        } // rbTimedPingsOnly_CheckedChanged

        /// <summary>
        /// Sets TimedPingEnable to true whichever of the four radio handlers calls it.
        /// </summary>
        void update_timed_query_enables()
        {
            TimedPingEnable = true;
        } // update_timed_query_enables()

        private void btnScanPorts_Click(object sender, EventArgs e)
        {
            lbPorts.Items.Clear();
            enumerate_ports();
        }

        /// <summary>
        /// Forces Acknowledged to true so the next queued command goes out on the next tick without
        /// waiting for a reply, and zeroes the bad-checksum count shown by the simulator.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            IncomingSerialMessage = "";
            scriptQ.Clear();
            guiQ.Clear();
            Acknowledged = true;
            iBadChecksums = 0;
            MySim.badChecksumCount = iBadChecksums.ToString();
        }

        /// <summary>
        /// Appends one stamped line per call and ignores any file error; it is called from both the
        /// UI thread and the serial event thread.
        /// </summary>
        public void Log(string s)
        {
            try
            {
                using (StreamWriter sw_data = File.AppendText(".\\Log.txt"))
                {
                    sw_data.WriteLine(stamp(system_time) + " " + s);
                }
            }
            catch { }
        }

        /// <summary>
        /// A shorter query set than the polling steps, queued once after a reconnect.
        /// </summary>
        private void read_UUT()
        {
            pushGuiQ("ATTEN?");
            pushGuiQ("VDET?");
            pushGuiQ("TEMPS?");
            pushGuiQ("ATTEN M");
        }

        bool EchoTestInProgress = false;

        public Simulator MySim;
        public BIT_Screen MyBIT;
        public EEPROM_Parameter_Dialog MyEEPROMDialog;
        public PopUpProgress MyProgressPopup;

        /// <summary>
        /// Counts timer1 ticks; stamp turns it into log times.
        /// </summary>
        UInt32 system_time = 0;
        int iBadChecksums = 0;  // remote panel sends bad checksum responses due to noisy RF lines

        private void btnQuit_Click(object sender, EventArgs e)
        {
            DialogResult button_answer;

            button_answer = System.Windows.Forms.MessageBox.Show("Are You Sure You Want to Quit?",
                "Confirm Quit", MessageBoxButtons.YesNo);
            if (button_answer == DialogResult.Yes) { this.Close(); }

        }

        /// <summary>
        /// The question is asked even when disconnected, but ATTEN! is queued only when connected
        /// and the answer is Yes. The button is hidden either way until the slider queues another
        /// command.
        /// </summary>
        private void btnPerm_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Save attenuator Setting for Next Power-UP?", "Save Attenuator Setting",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (connected)
            {
                if (dr == DialogResult.Yes)
                {
                    pushGuiQ("ATTEN!");
                }
            }

            btnPerm.Enabled = false;
            btnPerm.Visible = false;
        }

        private void btnSimulator_Click(object sender, EventArgs e)
        {
            // A closed modeless form is disposed, so a new simulator is created before showing it.
            if (MySim.IsDisposed) { MySim = new Simulator(this); }
            MySim.Show();
        } // btnSimulator_Click

        private void btnBIT_Click(object sender, EventArgs e)
        {
            // Closing the BIT screen disposes it, and a new one is made for the next opening.
            if (MyBIT.IsDisposed) { MyBIT = new BIT_Screen(this); }
            MyBIT.Show();
        } // btnBIT_Click
    } // Controls
} // Namespace
