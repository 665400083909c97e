// Stand-in for the product's installer: records the arguments it was run with and exits 0.
// It appends one line to the file that STUB_INSTALLER_LOG names, else to a file beside itself.
using System;
using System.IO;
using System.Reflection;

namespace ProductInstallerStub
{
    public static class ProductInstaller
    {
        public static int Main(string[] args)
        {
            var log = Environment.GetEnvironmentVariable("STUB_INSTALLER_LOG") ?? Assembly.GetExecutingAssembly().Location + ".args";
            File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
            return 0;
        }
    }
}
