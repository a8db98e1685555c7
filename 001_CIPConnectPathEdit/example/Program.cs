using System;
using CIPConnectPathEdit;

// Calls the editor as a calling program would: Program PATH [BORDER], then prints the path it returns.
class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : "";
        ICIPConnectPath editor = new CIPCEditorClass();
        Console.WriteLine(args.Length > 1 ? editor.runDLL(path, int.Parse(args[1])) : editor.runDLL(path));
    }
}
