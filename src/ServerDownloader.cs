using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace RalnoTia
{
    /// <summary>
    /// Polls the messages server (frmSettings.MessagesUrl; empty starts no polling) for this terminal's items:
    /// GET &lt;url&gt;/&lt;terminal&gt;/ lists the item names one a line, GET &lt;url&gt;/&lt;terminal&gt;/&lt;name&gt;
    /// gives an item's JSON and DELETE on it removes it. NewItem is raised on a pool thread, once for each
    /// name not reported yet. The static Download and Delete use the latest downloader's server and terminal.
    /// </summary>
    public class ServerDownloader : IDisposable
    {
        const int PollMs = 5000, TimeoutMs = 5000;
        static string url;
        readonly HashSet<string> processed = new HashSet<string>();
        readonly Timer timer;

        public event EventHandler<string> NewItem;

        public ServerDownloader(int terminal)
        {
            url = string.IsNullOrEmpty(frmSettings.MessagesUrl) ? null : new Uri(frmSettings.MessagesUrl.TrimEnd('/') + "/" + terminal + "/").AbsoluteUri;
            // The first check comes after one interval, once the menu is up: a report before its window exists hangs its Invoke.
            if (url != null)
                timer = new Timer(Poll, null, PollMs, PollMs);
        }

        /// <summary>Forgets the reported items, so the next check reports them again.</summary>
        public void ResetProcessed()
        {
            lock (processed) processed.Clear();
        }

        /// <summary>Checks the server now, off the caller's thread.</summary>
        public void CheckContent()
        {
            timer?.Change(0, PollMs);
        }

        void Poll(object state)
        {
            string[] names;
            try
            {
                names = Request("GET", url).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception e)
            {
                Program.trace("Messages server " + url + ": " + e.Message);
                return;
            }
            foreach (string name in names)
            {
                bool isNew;
                lock (processed) isNew = processed.Add(name);
                if (isNew)
                    NewItem?.Invoke(this, name);
            }
        }

        /// <summary>The item's content, or blank when it can't be had; with delete it is then removed from the server.</summary>
        public static string Download(string item, bool showException, bool delete)
        {
            if (url == null) return string.Empty;
            try
            {
                string content = Request("GET", url + Uri.EscapeDataString(item));
                if (delete) Delete(item, showException);
                return content;
            }
            catch (Exception e)
            {
                Fail(item, e, showException);
                return string.Empty;
            }
        }

        public static void Delete(string item, bool showException)
        {
            if (url == null) return;
            try
            {
                Request("DELETE", url + Uri.EscapeDataString(item));
            }
            catch (Exception e)
            {
                Fail(item, e, showException);
            }
        }

        static void Fail(string item, Exception e, bool showException)
        {
            if (showException)
                Program.MessageBoxShow(e.Message, item);
            else
                Program.trace(item + ": " + e.Message);
        }

        static string Request(string method, string address)
        {
            var request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = method;
            request.Timeout = request.ReadWriteTimeout = TimeoutMs;
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            timer?.Dispose();
        }
    }
}
