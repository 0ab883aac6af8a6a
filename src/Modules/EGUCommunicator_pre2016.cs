using System.IO.Ports;
using System.Threading;

namespace RalnoTia.Modules
{
    /// <summary>
    /// The link to the old (pre-2016) betting terminal. It has no sessions: the program sends
    /// keep-alives until the terminal's first message, then one form per message with a single
    /// outcome per game. The framing and the reply flags are those of EGUCommunicator.
    /// </summary>
    public class EGUCommunicator_pre2016
    {
        readonly EGUCommunicator link;

        /// <summary>port is 0-based; its name comes from the settings (frmSettings.PortNameOf).</summary>
        public EGUCommunicator_pre2016(bool open, int port, int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake)
        {
            link = new EGUCommunicator(false, port);
            Port.BaudRate = baudRate;
            Port.DataBits = dataBits;
            Port.Parity = parity;
            Port.StopBits = stopBits;
            Port.Handshake = handshake;
            if (open)
                link.Open();
        }

        public SerialPort Port => link.Port;
        public bool GotFirstTimeMsg => link.GotFirstTimeMsg;
        public bool Acknowledged => link.Acknowledged;
        public bool NACK => link.NACK;
        public bool Error => link.Error;

        public void Close()
        {
            link.Close();
        }

        public void resetFlags(bool all)
        {
            link.resetFlags(all);
        }

        /// <summary>Tells the terminal it may leave the program; with wait, waits up to 2 s for its answer.</summary>
        public void sendReleaseEGUMessage(bool wait)
        {
            if (!link.Send(out _, "RELEASE"))
                return;
            for (int i = 0; wait && i < 20 && !(Acknowledged || NACK || Error); i++)
                Thread.Sleep(100);
        }

        /// <summary>Sent on every tick until the first message, and again after a refused form (before it is sent again).</summary>
        public void sendKeepAliveMessage(bool afterError, bool resend)
        {
            link.Send(out _, "KEEPALIVE", afterError ? "1" : "0", resend ? "1" : "0");
        }

        /// <summary>One form: count games (0-based numbers), each with one outcome (1 = "1", 16 = "X", 32 = "2").</summary>
        public bool sendBets(out string formNumbers, byte[] games, byte[] outcomes, int count, int price)
        {
            var fields = new string[count + 1];
            fields[0] = price.ToString();
            for (int i = 0; i < count; i++)
                fields[i + 1] = games[i] + ":" + EGUCommunicator.Marks(outcomes[i]);
            return link.Send(out formNumbers, "BETS", fields);
        }
    }
}
