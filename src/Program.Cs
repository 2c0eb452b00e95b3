using System;
using System.Windows.Forms;

using System.Net.Sockets;

namespace NEXUS_NEW
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // get interface on core to access the security properties
            Bosch.VideoSDK.Core coreInterface = new Bosch.VideoSDK.CoreClass();

            ((Bosch.VideoSDK.GCALib.ISecurityProperties)coreInterface).SecurityProperties = 23;

            // *******************************************************
            // INITIALIZE SDK
            // *******************************************************
            ((Bosch.VideoSDK.GCALib.ICore)coreInterface).Startup();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormPrincipale());

            // *******************************************************
            // SHUTDOWN SDK SERVICES: to close all network connections and
            // release SDK resources.
            // *******************************************************
            ((Bosch.VideoSDK.GCALib.ICore)coreInterface).Shutdown(false);
        }
    }
}
