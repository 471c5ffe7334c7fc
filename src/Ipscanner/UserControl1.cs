using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Ipscanner
{
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The address selected in the list of answering machines, or an empty string when none is
        /// selected.
        /// </summary>
        public string GetSelectedIp
        {
            get { return Convert.ToString(listBox1.SelectedItem); }
        }

        /// <summary>
        /// Pings every address from From to To, both included, and lists those that answer.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            IPAddress from, to;
            // Both ends must be IPv4, since ToNumber reads exactly four bytes.
            if (!IPAddress.TryParse(txtFrom.Text, out from) || from.AddressFamily != AddressFamily.InterNetwork ||
                !IPAddress.TryParse(txtTo.Text, out to) || to.AddressFamily != AddressFamily.InterNetwork)
            {
                MessageBox.Show("From and To must be IPv4 addresses.", "Error Reported", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            listBox1.Items.Clear();
            using (var ping = new Ping())
            {
                // When From is greater than To, nothing is pinged and the list stays empty.
                for (var number = ToNumber(from); number <= ToNumber(to); number++)
                {
                    var address = new IPAddress(new[] {(byte) (number >> 24), (byte) (number >> 16), (byte) (number >> 8), (byte) number});
                    // Each silent address blocks the UI thread for the 500 ms timeout, so 256 of
                    // them take about two minutes.
                    if (ping.Send(address, 500).Status == IPStatus.Success)
                    {
                        listBox1.Items.Add(address.ToString());
                    }
                }
            }
        }

        private static long ToNumber(IPAddress address)
        {
            var bytes = address.GetAddressBytes();
            return (long) bytes[0] << 24 | (long) bytes[1] << 16 | (long) bytes[2] << 8 | bytes[3];
        }
    }
}
