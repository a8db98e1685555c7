// Stand-in for the Belvevik modules on a plant network, which are devices and not rebuilt here. It listens
// on 127.0.0.1 at the DiscoveryPort of GaldeRex's App.config, plays the modules that modules.txt lists (one
// a line, in the reply format of BelvevikDiscoveryService), answers their requests, and keeps the temporary
// IPs assigned or removed until it stops.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

class Program
{
    static void Main()
    {
        string[][] modules = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modules.txt"))
            .Select(line => line.Split('|')).ToArray();
        int port = int.Parse(ConfigurationManager.AppSettings["DiscoveryPort"]);
        UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
        Console.WriteLine("Playing " + modules.Length + " modules on 127.0.0.1:" + port);
        while (true)
        {
            IPEndPoint sender = null;
            string[] request = Encoding.ASCII.GetString(socket.Receive(ref sender)).Split('|');
            foreach (string[] module in modules.Where(m => request[0] == "DISCOVER" || request.Length > 1 && request[1] == m[1]))
            {
                if (request[0] == "SETIP" && request.Length == 3)
                {
                    module[4] = request[2];
                }
                else if (request[0] == "REMOVEIP")
                {
                    module[4] = "";
                }
                byte[] reply = Encoding.ASCII.GetBytes(string.Join("|", module));
                socket.Send(reply, reply.Length, sender);
            }
        }
    }
}
