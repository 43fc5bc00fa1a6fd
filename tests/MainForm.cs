using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one X display and one message queue, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telemetry_GUI.Tests
{
    /// <summary>
    /// The real main form, shown, with its 50 ms timer stopped so each test drives the ticks, and
    /// its port named after none, so that it stays closed on any machine. Private members are
    /// reached by reflection, controls by name.
    /// </summary>
    sealed class MainForm : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly Controls Form = new Controls();

        public MainForm()
        {
            Form.Show();
            Field<Timer>("timer1").Enabled = false;
            Field<System.IO.Ports.SerialPort>("serialPort1").PortName = "no-such-port";
        }

        public T Field<T>(string name) { return (T)Form.GetType().GetField(name, Any).GetValue(Form); }

        public void SetField(string name, object value) { Form.GetType().GetField(name, Any).SetValue(Form, value); }

        public object Call(string name, params object[] args) { return Form.GetType().GetMethod(name, Any).Invoke(Form, args); }

        public T Find<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true)[0]; }

        public List<string> GuiQ { get { return Field<List<string>>("guiQ"); } }

        public void Tick(int count = 1)
        {
            for (int i = 0; i < count; i++) { Call("timer1_Tick", this, EventArgs.Empty); }
        }

        /// <summary>Runs the next tick as tick 39 of the poll cycle, with the GUI queue empty.</summary>
        public void Tick39()
        {
            GuiQ.Clear();
            SetField("iPingState", 39);
            Tick();
        }

        public void Reply(string s) { Form.service_incoming_message(s); }

        public void Dispose()
        {
            Form.MySim.Dispose();
            Form.MyBIT.Dispose();
            Form.Dispose();
        }
    } // MainForm
} // Namespace
