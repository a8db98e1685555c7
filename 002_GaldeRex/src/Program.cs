/*
 * Starts the discovery form through its standalone-program entry point.
 */
using System;

namespace GaldeRex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new BelvevikDiscoveryForm().showAsStandaloneProgram();
        }
    }
}
