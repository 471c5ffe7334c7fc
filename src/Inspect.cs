using System;
using System.DirectoryServices;
using System.Windows.Forms;

namespace MyNWproject
{
    public partial class Inspect : Form
    {
        public string DomainName;
        public Inspect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the computers of the domain's WinNT directory.
        /// </summary>
        private void Inspect_Load(object sender, EventArgs e)
        {
            groupBox1.Text = DomainName;
            // The WinNT provider binds lazily, so an unknown domain name fails in the foreach
            // below, not here.
            var domain = new DirectoryEntry("WinNT://" + DomainName);
            foreach (DirectoryEntry child in domain.Children)
            {
                // Children also holds users and groups. Only computers are listed.
                if (child.SchemaClassName == "Computer")
                {
                    listBox1.Items.Add(child.Name);
                }
            }
        }
    }
}
