using System;
using System.Net;
using System.Windows.Forms;

namespace MyNWproject
{
    public partial class Details : Form
    {
        public string IpAdd;
        public Details()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the host name, aliases and addresses that IpAdd resolves to.
        /// </summary>
        private void Details_Load(object sender, EventArgs e)
        {
            // IpAdd must be set before the form loads. The reverse lookup blocks loading and
            // throws when the address is malformed or cannot be resolved.
            var host = Dns.GetHostByAddress(IpAdd);
            listView1.Items.Add(new ListViewItem(new string[] { "Host Name", host.HostName }));
            foreach (var alias in host.Aliases)
            {
                listView1.Items.Add(new ListViewItem(new string[] { "Alias", alias }));
            }
            foreach (var address in host.AddressList)
            {
                listView1.Items.Add(new ListViewItem(new string[] { "IP Address", address.ToString() }));
            }
        }
    }
}
