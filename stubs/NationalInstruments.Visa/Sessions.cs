// Stand-in for NI-VISA's NationalInstruments.Visa.dll, which no package registry serves, and for the
// instruments behind it. The GPIB, TCPIP and USB sessions reach no hardware: all of them talk to one
// plain simulated bench, a signal generator and a frequency counter, written from the SCPI commands
// RbFreqStandMeasure sends. The counter's sensitivity in volts is this stand-in's setting: the
// environment variable VISA_SIM_SENSITIVITY, read at each reading (0.1 when unset).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Ivi.Visa;

namespace NationalInstruments.Visa
{
    /// <summary>
    /// A session on the simulated bench: each written command is executed there, and its reply, if
    /// any, waits to be read.
    /// </summary>
    public abstract class SimulatedSession : IMessageBasedSession, IMessageBasedRawIO
    {
        private readonly Queue<string> replies = new Queue<string>();

        protected SimulatedSession(string resourceName)
        {
            ResourceName = resourceName;
        }

        public string ResourceName { get; private set; }

        public IMessageBasedRawIO RawIO
        {
            get { return this; }
        }

        public void Write(string buffer)
        {
            string reply = SimulatedBench.Execute(buffer.Trim());
            if (reply != null)
            {
                lock (replies) replies.Enqueue(reply + "\n");
            }
        }

        public string ReadString()
        {
            lock (replies)
            {
                if (replies.Count == 0)
                    throw new TimeoutException("VISA read timed out on " + ResourceName + ": no reply is waiting");
                return replies.Dequeue();
            }
        }

        public void Dispose()
        {
        }
    }

    public class GpibSession : SimulatedSession
    {
        public GpibSession(string resourceName) : base(resourceName) { }
    }

    public class TcpipSession : SimulatedSession
    {
        public TcpipSession(string resourceName) : base(resourceName) { }
    }

    public class UsbSession : SimulatedSession
    {
        public UsbSession(string resourceName) : base(resourceName) { }
    }

    /// <summary>
    /// The generator keeps its output state, frequency and voltage; the counter keeps its mode and
    /// reads the generator's frequency or period once the output is on and the voltage reaches its
    /// sensitivity, and 9.91E+37 (no signal) below it.
    /// </summary>
    internal static class SimulatedBench
    {
        private const double NoSignal = 9.91E+37;
        private static readonly object sync = new object();
        private static bool outputOn;
        private static double frequencyHz = 1E6;
        private static double voltage;
        private static bool periodMode;

        public static string Execute(string command)
        {
            string upper = command.ToUpperInvariant();
            lock (sync)
            {
                if (upper == "OUTPUT?")
                    return outputOn ? "1" : "0";
                if (upper.StartsWith("OUTPUT "))
                    outputOn = upper.EndsWith(" 1") || upper.EndsWith(" ON");
                else if (upper.StartsWith("FREQ "))
                    frequencyHz = ParseValue(command.Substring(5), "Hz");
                else if (upper.StartsWith("PULSE:PERIOD "))
                    frequencyHz = 1 / ParseValue(command.Substring(13), "s");
                else if (upper.StartsWith("VOLT"))
                    voltage = ParseValue(command.Substring(command.IndexOf(' ') + 1), "V");
                else if (upper == "CONF:FREQ")
                    periodMode = false;
                else if (upper == "CONF:PER")
                    periodMode = true;
                else if (upper == "READ?")
                    return Format(Reading());
                return null;
            }
        }

        private static double Reading()
        {
            if (!outputOn || voltage < Sensitivity())
                return NoSignal;
            return periodMode ? 1 / frequencyHz : frequencyHz;
        }

        private static double Sensitivity()
        {
            string setting = Environment.GetEnvironmentVariable("VISA_SIM_SENSITIVITY");
            return string.IsNullOrEmpty(setting) ? 0.1 : double.Parse(setting, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a number with an optional SI prefix before the unit, e.g. "10MHz", "1ms", "0.25".
        /// </summary>
        private static double ParseValue(string text, string unit)
        {
            Match m = Regex.Match(text.Trim(), @"^([-+]?[0-9.]+(?:[eE][-+]?[0-9]+)?)\s*([numkM]?)(?:" + unit + ")?$");
            if (!m.Success)
                throw new FormatException("the bench cannot read the value \"" + text + "\"");
            double value = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value)
            {
                case "n": return value * 1E-9;
                case "u": return value * 1E-6;
                case "m": return value * 1E-3;
                case "k": return value * 1E3;
                case "M": return value * 1E6;
                default: return value;
            }
        }

        private static string Format(double value)
        {
            return value.ToString("+0.00000000000E+00;-0.00000000000E+00", CultureInfo.InvariantCulture);
        }
    }
}
