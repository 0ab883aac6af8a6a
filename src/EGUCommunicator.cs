using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace RalnoTia
{
    /// <summary>
    /// The link to the betting terminal ("EGU") on a serial port. Each message is one text line,
    /// "KIND ID FIELDS..."; the framing is written down at the top of stubs/terminal/terminal.py.
    /// The terminal's replies are read on a background thread and only set flags, which the send
    /// windows poll between sleeps. A reply counts only for the last message sent (by its ID).
    /// </summary>
    public class EGUCommunicator
    {
        public enum gameTypes
        {
            None,
            Sec_13, Xsec_13, Sec_15, Xsec_15, Sec_16, Xsec_16, Cek_16, Xcek_16,
            Millionaire_5_7_734, Millionaire_6_7_734, Millionaire_702, Millionaire_7_8_734, Millionaire_7_9_734,
            HoponaGame, GotRoulettePlus
        }

        public SerialPort Port { get; }
        public string LastError { get; private set; } = string.Empty;
        /// <summary>The terminal has sent its first message: its EGU button was pressed.</summary>
        public bool GotFirstTimeMsg => firstTimeMsg;
        public bool isInitialized => Port.IsOpen && firstTimeMsg;
        public bool Acknowledged => ack;
        public bool NACK => nack;
        public bool Error => error;
        /// <summary>The ID of the last message sent; each message takes the next one.</summary>
        public int CurrentCommunicationID { get; set; }

        volatile bool firstTimeMsg, ack, nack, error, closing;
        volatile int waitingFor = -1;
        Thread reader;

        /// <summary>port is 0-based; its name comes from the settings (frmSettings.PortNameOf).</summary>
        public EGUCommunicator(bool open, int port)
        {
            Port = new SerialPort(frmSettings.PortNameOf(port), 19200, Parity.None, 8, StopBits.One)
            {
                Encoding = Encoding.ASCII,
                ReadTimeout = 200,
                WriteTimeout = 2000
            };
            if (open)
                Open();
        }

        internal bool Open()
        {
            try
            {
                closing = false;
                Port.Open();
                // What the terminal sent before this link opened is not for it.
                Port.DiscardInBuffer();
                reader = new Thread(Read) { IsBackground = true, Name = "EGU " + Port.PortName };
                reader.Start();
                return true;
            }
            catch (Exception e)
            {
                LastError = Port.PortName + ": " + e.Message;
                Program.trace("EGU open failed: " + LastError);
                return false;
            }
        }

        public void Close()
        {
            closing = true;
            reader?.Join(2000);
            reader = null;
            try
            {
                if (Port.IsOpen)
                    Port.Close();
            }
            catch (Exception e)
            {
                Program.trace("EGU close: " + e.Message);
            }
        }

        /// <summary>Clears the reply flags; with all, also the first message (a new button press is needed).</summary>
        public void resetFlags(bool all)
        {
            ack = nack = error = false;
            if (all)
                firstTimeMsg = false;
        }

        /// <summary>
        /// Called on every tick until the terminal is ready: opens the port if it is not open, then
        /// asks for a session until the terminal answers with its first message.
        /// </summary>
        public void InitializeIfNeeded()
        {
            if (!Port.IsOpen && !Open())
                return;
            if (!firstTimeMsg)
                Send(out _, "OPEN");
        }

        public void sendCloseSession()
        {
            Send(out _, "CLOSE");
            firstTimeMsg = false;
        }

        /// <summary>One Toto form: its columns, each a line per match marked 1, X and/or 2.</summary>
        public bool sendTotoBets(out string code, gameTypes type, List<int[]> columns)
        {
            return Send(out code, "TOTO", new[] { type.ToString() }
                .Concat(columns.Select(c => string.Join(",", c.Select(TotoLineMarks)))).ToArray());
        }

        /// <summary>Millionaire forms of the same type, each the list of its chosen numbers.</summary>
        public bool sendMillionaireBets(out string msg, gameTypes type, List<int[]> forms)
        {
            return Send(out msg, "MILLIONAIRE", new[] { type.ToString() }
                .Concat(forms.Select(f => string.Join(",", f))).ToArray());
        }

        /// <summary>
        /// One Winner form: count games (0-based numbers), each with its outcome flags added
        /// (1 = "1", 16 = "X", 32 = "2") and its template, from the given mark, at the given price.
        /// </summary>
        public bool sendBets(out string formNumbers, gameTypes type, int[] games, byte[] outcomes, byte[] templates, int fromMark, int count, int price)
        {
            var fields = new List<string> { type.ToString(), fromMark.ToString(), price.ToString() };
            for (int i = 0; i < count; i++)
                fields.Add(games[i] + ":" + Marks(outcomes[i]) + ":" + templates[i]);
            return Send(out formNumbers, "WINNER", fields.ToArray());
        }

        /// <summary>
        /// A Toto line holds "1" in its low nibble, "X" in the next and "2" in the third, as the Toto
        /// windows enter them (the columns' "2 x 1" header, the check window's keys, the file import).
        /// </summary>
        static string TotoLineMarks(int line)
        {
            return Marks(((line & 0x00F) != 0 ? 1 : 0) + ((line & 0x0F0) != 0 ? 16 : 0) + ((line & 0xF00) != 0 ? 32 : 0));
        }

        internal static string Marks(int flags)
        {
            string s = ((flags & 1) != 0 ? "1" : "") + ((flags & 16) != 0 ? "X" : "") + ((flags & 32) != 0 ? "2" : "");
            return s.Length == 0 ? "-" : s;
        }

        /// <summary>
        /// Writes one message with the next ID and clears the reply flags. False (with the reason
        /// in sent and LastError) when the port is not open or the write fails.
        /// </summary>
        internal bool Send(out string sent, string kind, params string[] fields)
        {
            ack = nack = error = false;
            int id = ++CurrentCommunicationID;
            sent = string.Join(" ", new[] { kind, id.ToString() }.Concat(fields));
            if (!Port.IsOpen)
            {
                sent = LastError = "Port " + Port.PortName + " is not open";
                return false;
            }
            try
            {
                waitingFor = id;
                Port.Write(sent + "\n");
                Program.trace("EGU > " + sent);
                return true;
            }
            catch (Exception e)
            {
                sent = LastError = Port.PortName + ": " + e.Message;
                Program.trace("EGU send failed: " + LastError);
                return false;
            }
        }

        void Read()
        {
            var line = new StringBuilder();
            byte[] buf = new byte[256];
            while (!closing)
            {
                int n;
                try
                {
                    n = Port.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception e)
                {
                    if (!closing)
                    {
                        LastError = Port.PortName + ": " + e.Message;
                        error = true;
                        Program.trace("EGU read failed: " + LastError);
                    }
                    return;
                }
                for (int i = 0; i < n; i++)
                {
                    if (buf[i] != '\n')
                        line.Append((char)buf[i]);
                    else
                    {
                        Received(line.ToString().Trim());
                        line.Clear();
                    }
                }
            }
        }

        void Received(string line)
        {
            Program.trace("EGU < " + line);
            string[] f = line.Split(new[] { ' ' }, 3);
            bool current = f.Length > 1 && f[1].toInt(-1) == waitingFor;
            switch (f[0])
            {
                case "HELLO":
                    firstTimeMsg = true;
                    break;
                case "ACK":
                    ack |= current;
                    break;
                case "NACK":
                case "ERR":
                    if (!current)
                        break;
                    LastError = f.Length > 2 ? f[2] : f[0];
                    if (f[0] == "NACK")
                        nack = true;
                    else
                        error = true;
                    break;
            }
        }
    }
}
