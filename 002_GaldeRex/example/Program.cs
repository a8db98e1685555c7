using System;
using GaldeRex;

// Opens the discovery form as a calling program would. "Program IP" shows it as a selection dialog;
// "Program IP default" as a default-selected dialog, which also hands back the main IP.
class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string ip = args.Length > 0 ? args[0] : "";
        BelvevikDiscoveryForm form = new BelvevikDiscoveryForm();
        if (args.Length > 1 && args[1] == "default")
        {
            string reachableIP = form.showAsDefaultSelectedDialog(ip, out string mainIP);
            Console.WriteLine("reachable IP: " + (reachableIP ?? "none chosen") + ", main IP: " + (mainIP ?? "none chosen"));
        }
        else
        {
            Console.WriteLine(form.showAsSelectionDialog(ip) ?? "none chosen");
        }
    }
}
