using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GaldeRex
{
    // Datagrams are plain ASCII text, fields separated by '|'. Requests:
    //   DISCOVER                  every module answers
    //   SETIP|<serial>|<ip>       the module with that serial number takes ip as its temporary IP
    //   REMOVEIP|<serial>         the module with that serial number drops its temporary IP
    // A module answers each request meant for it, to the sender, with what it now is:
    //   <product type>|<serial>|<module name>|<main IP>|<temporary IP, empty for none>
    // Requests go to the address and port that appSettings DiscoveryAddress and DiscoveryPort name;
    // without them, to the broadcast address and DEFAULT_PORT.
    public class BelvevikDiscoveryService
    {
        public delegate void discoveredDevice(BelvevikDevice device);
        public delegate void progressChanged(int progress);

        // Raised off the UI thread for each reply.
        public event discoveredDevice newDiscoveredDevice;
        // Raised with 0 when a browse starts, then over its reply window up to 100.
        public event progressChanged browseProgress;

        private const int DEFAULT_PORT = 47900;
        private const int REPLY_WINDOW_MS = 1500;
        private const int PROGRESS_STEP_MS = 100;

        public void sendDiscoverRequest()
        {
            browseProgress?.Invoke(0);
            send("DISCOVER", true);
        }

        public void assignTemporaryIPAddr(BelvevikDevice device, string ipAddress)
        {
            send("SETIP|" + device.getSerialNumber() + "|" + ipAddress, false);
        }

        public void removeTemporaryIPAddr(BelvevikDevice device)
        {
            send("REMOVEIP|" + device.getSerialNumber(), false);
        }

        private void send(string request, bool reportProgress)
        {
            string address = ConfigurationManager.AppSettings["DiscoveryAddress"] ?? IPAddress.Broadcast.ToString();
            string port = ConfigurationManager.AppSettings["DiscoveryPort"];
            UdpClient client = new UdpClient(0);
            client.EnableBroadcast = true;
            client.Client.ReceiveTimeout = PROGRESS_STEP_MS;
            byte[] datagram = Encoding.ASCII.GetBytes(request);
            client.Send(datagram, datagram.Length, address, port == null ? DEFAULT_PORT : int.Parse(port));
            new Thread(() => receiveReplies(client, reportProgress)) { IsBackground = true }.Start();
        }

        private void receiveReplies(UdpClient client, bool reportProgress)
        {
            Stopwatch window = Stopwatch.StartNew();
            using (client)
            {
                try
                {
                    while (window.ElapsedMilliseconds < REPLY_WINDOW_MS)
                    {
                        try
                        {
                            IPEndPoint sender = null;
                            string[] fields = Encoding.ASCII.GetString(client.Receive(ref sender)).Split('|');
                            if (fields.Length == 5)
                            {
                                newDiscoveredDevice?.Invoke(new BelvevikDevice(fields[0], fields[1], fields[2], fields[3], fields[4]));
                            }
                        }
                        catch (SocketException)
                        {
                            // No reply within this step.
                        }
                        if (reportProgress)
                        {
                            browseProgress?.Invoke((int)Math.Min(99, window.ElapsedMilliseconds * 100 / REPLY_WINDOW_MS));
                        }
                    }
                    if (reportProgress)
                    {
                        browseProgress?.Invoke(100);
                    }
                }
                catch (InvalidOperationException)
                {
                    // The form that listened was closed before the window ended.
                }
            }
        }
    }
}
