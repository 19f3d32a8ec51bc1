using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using bridelio.Views.TreeNodes;
using System;
using IPAddressControlLib;
using bridelio.Properties;

[assembly: System.CLSCompliant(true)]

namespace bridelio
{
    /// <summary>
    /// Signature matches EventHandler for change notifications.
    /// </summary>
    public delegate void ChangedEventHandler(object sender, EventArgs e);
}
