/*
 * Main window of a network tool with a scanner tab, whose Ipscanner.UserControl1 supplies the
 * selected address for the More menu, and a sniffer tab that captures IP packets on a raw socket.
 * Menu handlers either resolve that address and open Details or Inspect dialogs, or start external
 * commands with it. Capture is a chain: the toolbar button binds the socket and posts one receive,
 * Callback parses each packet and posts the next, and insert adds a row on the UI thread. The
 * shared isSniffing flag decides whether the chain continues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MyNWproject.Properties;

namespace MyNWproject
{
    public class MainForm : Form
    {
        /// <summary>
        /// Raw IPv4 socket, created anew on each start click and closed on stop or on a failed
        /// start.
        /// </summary>
        private Socket snifferSocket;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem moreToolStripMenuItem;
        private ToolStripMenuItem inspectSurrentIPToolStripMenuItem;
        private MenuStrip menuStrip1;
        private Ipscanner.UserControl1 userControl11;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStripMenuItem listOfMachinesOnSameDomainToolStripMenuItem;
        private GroupBox groupBox1;
        private ListView listView1;
        private ColumnHeader Sno;
        private ColumnHeader Version;
        private ColumnHeader Source;
        private ColumnHeader Destination;
        /// <summary>
        /// Next serial number shown in the first column; it is only increased inside insert, on the
        /// UI thread.
        /// </summary>
        private int _serialNumber = 0;
        private List<byte[]> bufs = new List<byte[]>();
        /// <summary>
        /// Parallel to listView1's rows: entry i is the header shown in row i, which
        /// listView1_DoubleClick relies on.
        /// </summary>
        private List<IpHeader> ipHeaders = new List<IpHeader>();
        /// <summary>
        /// Written by the button handler on the UI thread and read by Callback on the receive
        /// thread; false ends the receive chain after the current packet.
        /// </summary>
        private bool isSniffing = false;
        /// <summary>
        /// Receive buffer of 4096 bytes; Callback replaces it with a fresh array before each new
        /// receive.
        /// </summary>
        private byte[] byteData = new byte[4096];
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripTextBox txtMachine;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem pingThisMachineToolStripMenuItem;
        private ToolStripMenuItem fTPToolStripMenuItem;
        private ToolStripMenuItem hTTPWebBroserToolStripMenuItem;
        private ToolStripMenuItem tracerootToolStripMenuItem;
        private ToolStripMenuItem nslookupToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripMenuItem moreToolStripMenuItem1;
        private ToolStripMenuItem inspectThisMachineToolStripMenuItem;
        private ToolStripMenuItem pingThisMachineToolStripMenuItem1;
        private ToolStripMenuItem tracertToolStripMenuItem;
        private ToolStripMenuItem fTPToolStripMenuItem1;
        private ToolStripMenuItem hTTPwebBrowserToolStripMenuItem;
        private ToolStripMenuItem nslookupToolStripMenuItem1;
        private ToolStripMenuItem telnetToolStripMenuItem;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtMachinesIP1;
        private ToolStripButton toolStripButton2;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        public MainForm()
        {
            // Builds the controls and wires both menu sets and the sniffer toolbar button to the
            // handlers below.
            InitializeComponent();
        }

        private void inspectSurrentIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address chosen in the scanner control; every More menu action works on this
            // value.
            var localCurrentip = userControl11.GetSelectedIp;
            try
            {
                // The lookup result is discarded: the call only checks that the address resolves,
                // and on failure the message is shown and no Details dialog opens.
                Dns.GetHostByAddress(localCurrentip);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Reported", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var nameIPDetails = new Details();
            nameIPDetails.IpAdd = localCurrentip;
            nameIPDetails.ShowDialog();
        }

        private void listOfMachinesOnSameDomainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var localDomainName = "";
            try
            {
                var localHost = Dns.GetHostByAddress(
                                                     userControl11
                                                 .GetSelectedIp);
                // WMI scope on the resolved host, for example \\hostname\root\cimv2, so the query
                // runs against that machine rather than the local one.
                var scopePath = "\\\\" + localHost.HostName +
                                "\\root\\cimv2";
                const string wmiQuery =
                    "select Domain from Win32_ComputerSystem ";
                var searcher =
                    new ManagementObjectSearcher(scopePath, wmiQuery);
                // The query selects only Domain, so each object has one property; with several
                // objects the last one wins, and with none the name stays empty.
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    foreach (PropertyData property in queryObj.Properties)
                    {
                        localDomainName = property.Value.ToString();
                    }
                }
                // Inspect is opened only after the WMI query succeeds; any failure in resolution
                // or WMI lands in the catch below.
                var inspect = new Inspect();
                inspect.DomainName = localDomainName;
                inspect.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Reported", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void Callback(IAsyncResult result)
        {
            try
            {
                // EndReceive returns how many bytes arrived in byteData; once the socket has been
                // closed it throws, and the empty catch then ends the chain.
                var receivedData = snifferSocket.EndReceive(result);
                // The packet is parsed before the next receive is posted, while byteData still
                // holds this packet.
                ParseData(byteData, receivedData);
                if (isSniffing)
                {
                    // A fresh array keeps the next receive from writing into the array just handed
                    // to IpHeader.
                    byteData = new byte[4096];

                    // Reposting from inside the callback keeps exactly one receive outstanding at
                    // a time.
                    snifferSocket.BeginReceive(byteData, 0, byteData.Length,
                                               SocketFlags.None,
                                               Callback, null);
                }
            }
            catch (Exception)
            {
            }
        }

        private void ParseData(byte[] buffer, int received)
        {
            // Only the first received bytes of the 4096-byte buffer belong to the packet, so the
            // count travels with the buffer.
            insertsniffdata_IP(new IpHeader(buffer, received));
        }

        /// <summary>
        /// Matches insert's signature so it can be queued through BeginInvoke.
        /// </summary>
        private delegate void insertinto(object obj);

        private void insertsniffdata_IP(IpHeader ipheader)
        {
            // The receive callback runs off the UI thread, so the row is queued onto the UI thread
            // without blocking the receive loop; a call already on the UI thread adds nothing.
            if (listView1.InvokeRequired)
            {
                listView1.BeginInvoke(new insertinto(insert), ipheader);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The row and its header are appended together, so a row's Index
        /// always equals its position in ipHeaders; the double-click lookup depends on that
        /// pairing. Serial numbers start at 0.
        /// </summary>
        private void insert(object obj)
        {
            var ipheader = (IpHeader) obj;
            listView1.Items.Add(
                                new ListViewItem(new[]
                                                     {
                                                         _serialNumber.ToString(),
                                                         ipheader.Version,
                                                         ipheader.SourceAddress
                                                                 .ToString(),
                                                         ipheader.
                                                             DestinationAddress
                                                             .ToString()
                                                     }));
            ipHeaders.Add(ipheader);
            _serialNumber++;
        }

        private void insertsniffdata_TCP(TCPHeader header)
        {
        }

        /// <summary>
        /// Toggles capture: the first click opens the raw socket, the next closes it. A failure
        /// partway through clears the flag and closes the socket, so the next click starts again.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!isSniffing)
            {
                try
                {
                    // Set before any socket work so the catch can reset it, and so Callback
                    // reposts once the first receive completes.
                    isSniffing = true;
                    snifferSocket = new Socket(AddressFamily.InterNetwork,
                                               SocketType.Raw,
                                               ProtocolType.IP);
                    // The text box must hold a literal IP address; IPAddress.Parse throws on
                    // anything else. The socket binds to the first address DNS returns for it, on
                    // port 0.
                    snifferSocket.Bind(
                                       new IPEndPoint(
                                                      Dns.GetHostByAddress(
                                                                           IPAddress
                                                                               .Parse
                                                                               (txtMachinesIP1
                                                                                    .
                                                                                    Text))
                                                         .AddressList[0], 0));
                    snifferSocket.SetSocketOption(SocketOptionLevel.IP,
                                                  SocketOptionName.AcceptConnection,
                                                  true);

                    // Input value is the 32-bit integer 1 in little-endian order, which switches
                    // ReceiveAll on so the socket gets every IP packet on the bound interface, not
                    // only those addressed to it.
                    var optionValue = new byte[] {1, 0, 0, 0};
                    var optionOutValue = new byte[] {1, 0, 0, 0};
                    snifferSocket.IOControl(IOControlCode.ReceiveAll, optionValue,
                                            optionOutValue);
                    // The sniffer toolbar's button is wired to this handler, so its icon shows the
                    // stop image while capturing and the start image otherwise.
                    toolStripButton2.Image =
                        Resources._48px_Process_stop_svg;
                    // Posts the first receive; from here Callback keeps the chain going.
                    snifferSocket.BeginReceive(byteData, 0, byteData.Length,
                                               SocketFlags.None,
                                               Callback, null);
                }
                catch (Exception ex)
                {
                    isSniffing = false;
                    snifferSocket?.Close();
                    MessageBox.Show(ex.Message, "Error Reported",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                }
            }
            else
            {
                // Cleared before Close so a receive completing during shutdown does not post
                // another.
                isSniffing = false;
                toolStripButton2.Image =
                    Resources.btnStart;
                snifferSocket.Close();
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            var detForm = new DetailSnifer();
            // Row index doubles as the index into ipHeaders because insert appends both together.
            detForm.ipheader1 = ipHeaders[listView1.SelectedItems[0].Index];
            detForm.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void userControl11_Load(object sender, EventArgs e)
        {
        }

        private void pingThisMachineToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            // The -t switch makes ping repeat until its console window is stopped.
            Process.Start("Ping", userControl11.GetSelectedIp + " -t");
        }

        private void fTPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("Iexplore",
                          "ftp://" + userControl11.GetSelectedIp);
        }

        private void hTTPWebBroserToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            Process.Start("Iexplore",
                          "http://" + userControl11.GetSelectedIp);
        }

        private void tracerootToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            // Tracert, nslookup and telnet each receive the bare address as their only argument.
            Process.Start("Tracert",
                          userControl11.GetSelectedIp);
        }

        private void nslookupToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            Process.Start("nslookup",
                          userControl11.GetSelectedIp);
        }

        private void telnetToolStripMenuItem_Click(object sender,
            EventArgs e)
        {
            Process.Start("Telnet",
                          userControl11.GetSelectedIp);
        }


        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base call releases the
            // form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (MainForm));
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.moreToolStripMenuItem = new ToolStripMenuItem();
            this.inspectSurrentIPToolStripMenuItem = new ToolStripMenuItem();
            this.listOfMachinesOnSameDomainToolStripMenuItem = new
                ToolStripMenuItem();
            this.pingThisMachineToolStripMenuItem = new ToolStripMenuItem();
            this.fTPToolStripMenuItem = new ToolStripMenuItem();
            this.hTTPWebBroserToolStripMenuItem = new ToolStripMenuItem();
            this.tracerootToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem1 = new ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new ToolStripMenuItem();
            this.moreToolStripMenuItem1 = new ToolStripMenuItem();
            this.inspectThisMachineToolStripMenuItem = new ToolStripMenuItem();
            this.pingThisMachineToolStripMenuItem1 = new ToolStripMenuItem();
            this.tracertToolStripMenuItem = new ToolStripMenuItem();
            this.fTPToolStripMenuItem1 = new ToolStripMenuItem();
            this.hTTPwebBrowserToolStripMenuItem = new ToolStripMenuItem();
            this.nslookupToolStripMenuItem1 = new ToolStripMenuItem();
            this.telnetToolStripMenuItem = new ToolStripMenuItem();
            this.userControl11 = new Ipscanner.UserControl1();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.toolStrip1 = new ToolStrip();
            this.groupBox1 = new GroupBox();
            this.listView1 = new ListView();
            this.Sno = new ColumnHeader();
            this.Version = new ColumnHeader();
            this.Source = new ColumnHeader();
            this.Destination = new ColumnHeader();
            this.toolStripLabel1 = new ToolStripLabel();
            this.txtMachine = new ToolStripTextBox();
            this.nslookupToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripLabel2 = new ToolStripLabel();
            this.txtMachinesIP1 = new ToolStripTextBox();
            this.toolStripButton2 = new ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = Keys.X | Keys.Alt;
            this.exitToolStripMenuItem.Size = new Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click +=
                new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // moreToolStripMenuItem
            // 
            this.moreToolStripMenuItem.Name = "moreToolStripMenuItem";
            this.moreToolStripMenuItem.Size = new Size(43, 20);
            this.moreToolStripMenuItem.Text = "More";
            // 
            // inspectSurrentIPToolStripMenuItem
            // 
            this.inspectSurrentIPToolStripMenuItem.Name =
                "inspectSurrentIPToolStripMenuItem";
            this.inspectSurrentIPToolStripMenuItem.Size = new Size(245, 22);
            this.inspectSurrentIPToolStripMenuItem.Text = "Inspect Surrent IP";
            this.inspectSurrentIPToolStripMenuItem.Click +=
                new EventHandler(this.inspectSurrentIPToolStripMenuItem_Click);
            // 
            // listOfMachinesOnSameDomainToolStripMenuItem
            // 
            this.listOfMachinesOnSameDomainToolStripMenuItem.Name =
                "listOfMachinesOnSameDomainToolStripMenuItem";
            this.listOfMachinesOnSameDomainToolStripMenuItem.Size = new Size(
                245, 22);
            this.listOfMachinesOnSameDomainToolStripMenuItem.Text =
                "List Of Machines on Same Domain";
            this.listOfMachinesOnSameDomainToolStripMenuItem.Click +=
                new
                EventHandler(
                             this.listOfMachinesOnSameDomainToolStripMenuItem_Click);
            // 
            // pingThisMachineToolStripMenuItem
            // 
            this.pingThisMachineToolStripMenuItem.Name =
                "pingThisMachineToolStripMenuItem";
            this.pingThisMachineToolStripMenuItem.Size = new Size(245, 22);
            this.pingThisMachineToolStripMenuItem.Text = "Ping This Machine";
            this.pingThisMachineToolStripMenuItem.Click +=
                new EventHandler(this.pingThisMachineToolStripMenuItem_Click);
            // 
            // fTPToolStripMenuItem
            // 
            this.fTPToolStripMenuItem.Name = "fTPToolStripMenuItem";
            this.fTPToolStripMenuItem.Size = new Size(245, 22);
            this.fTPToolStripMenuItem.Text = "FTP";
            this.fTPToolStripMenuItem.Click +=
                new EventHandler(this.fTPToolStripMenuItem_Click);
            // 
            // hTTPWebBroserToolStripMenuItem
            // 
            this.hTTPWebBroserToolStripMenuItem.Name =
                "hTTPWebBroserToolStripMenuItem";
            this.hTTPWebBroserToolStripMenuItem.Size = new Size(245, 22);
            this.hTTPWebBroserToolStripMenuItem.Text = "HTTP (Web broser)";
            this.hTTPWebBroserToolStripMenuItem.Click +=
                new
                EventHandler(this.hTTPWebBroserToolStripMenuItem_Click);
            // 
            // tracerootToolStripMenuItem
            // 
            this.tracerootToolStripMenuItem.Name = "tracerootToolStripMenuItem";
            this.tracerootToolStripMenuItem.Size = new Size(245, 22);
            this.tracerootToolStripMenuItem.Text = "Traceroot";
            this.tracerootToolStripMenuItem.Click +=
                new EventHandler(this.tracerootToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[]
                                               {
                                                   this.fileToolStripMenuItem1,
                                                   this.moreToolStripMenuItem1
                                               });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(785, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(
                                                               new
                                                                   ToolStripItem
                                                                   []
                                                                   {
                                                                       this
                                                                           .
                                                                           exitToolStripMenuItem1
                                                                   });
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new Size(35, 20);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.ShortcutKeys = Keys.X | Keys.Alt;
            this.exitToolStripMenuItem1.Size = new Size(152, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // moreToolStripMenuItem1
            // 
            this.moreToolStripMenuItem1.DropDownItems.AddRange(
                                                               new ToolStripItem
                                                                   []
                                                                   {
                                                                       this.
                                                                           inspectThisMachineToolStripMenuItem,
                                                                       this.
                                                                           listOfMachinesOnSameDomainToolStripMenuItem,
                                                                       this.
                                                                           pingThisMachineToolStripMenuItem1,
                                                                       this.
                                                                           tracertToolStripMenuItem,
                                                                       this.
                                                                           fTPToolStripMenuItem1,
                                                                       this.
                                                                           hTTPwebBrowserToolStripMenuItem,
                                                                       this.
                                                                           nslookupToolStripMenuItem1,
                                                                       this.
                                                                           telnetToolStripMenuItem
                                                                   });
            this.moreToolStripMenuItem1.Name = "moreToolStripMenuItem1";
            this.moreToolStripMenuItem1.Size = new Size(43, 20);
            this.moreToolStripMenuItem1.Text = "More";
            // 
            // inspectThisMachineToolStripMenuItem
            // 
            this.inspectThisMachineToolStripMenuItem.Name =
                "inspectThisMachineToolStripMenuItem";
            this.inspectThisMachineToolStripMenuItem.Size = new Size(183, 22);
            this.inspectThisMachineToolStripMenuItem.Text =
                "Inspect this Machine";
            this.inspectThisMachineToolStripMenuItem.Click +=
                new EventHandler(this.inspectSurrentIPToolStripMenuItem_Click);
            // 
            // pingThisMachineToolStripMenuItem1
            // 
            this.pingThisMachineToolStripMenuItem1.Name =
                "pingThisMachineToolStripMenuItem1";
            this.pingThisMachineToolStripMenuItem1.Size = new Size(183, 22);
            this.pingThisMachineToolStripMenuItem1.Text =
                "Ping this Machine";
            this.pingThisMachineToolStripMenuItem1.Click +=
                new EventHandler(this.pingThisMachineToolStripMenuItem_Click);
            // 
            // tracertToolStripMenuItem
            // 
            this.tracertToolStripMenuItem.Name = "tracertToolStripMenuItem";
            this.tracertToolStripMenuItem.Size = new Size(183, 22);
            this.tracertToolStripMenuItem.Text = "Tracert";
            this.tracertToolStripMenuItem.Click +=
                new EventHandler(this.tracerootToolStripMenuItem_Click);
            // 
            // fTPToolStripMenuItem1
            // 
            this.fTPToolStripMenuItem1.Name = "fTPToolStripMenuItem1";
            this.fTPToolStripMenuItem1.Size = new Size(183, 22);
            this.fTPToolStripMenuItem1.Text = "FTP";
            this.fTPToolStripMenuItem1.Click +=
                new EventHandler(this.fTPToolStripMenuItem_Click);
            // 
            // hTTPwebBrowserToolStripMenuItem
            // 
            this.hTTPwebBrowserToolStripMenuItem.Name =
                "hTTPwebBrowserToolStripMenuItem";
            this.hTTPwebBrowserToolStripMenuItem.Size = new Size(183, 22);
            this.hTTPwebBrowserToolStripMenuItem.Text =
                "HTTP (web browser)";
            this.hTTPwebBrowserToolStripMenuItem.Click +=
                new EventHandler(this.hTTPWebBroserToolStripMenuItem_Click);
            // 
            // nslookupToolStripMenuItem1
            // 
            this.nslookupToolStripMenuItem1.Name = "nslookupToolStripMenuItem1";
            this.nslookupToolStripMenuItem1.Size = new Size(183, 22);
            this.nslookupToolStripMenuItem1.Text = "Nslookup";
            this.nslookupToolStripMenuItem1.Click +=
                new EventHandler(this.nslookupToolStripMenuItem_Click);
            // 
            // telnetToolStripMenuItem
            // 
            this.telnetToolStripMenuItem.Name = "telnetToolStripMenuItem";
            this.telnetToolStripMenuItem.Size = new Size(183, 22);
            this.telnetToolStripMenuItem.Text = "Telnet";
            this.telnetToolStripMenuItem.Click +=
                new EventHandler(this.telnetToolStripMenuItem_Click);
            // 
            // userControl11
            // 
            this.userControl11.Location = new Point(0, 0);
            this.userControl11.Name = "userControl11";
            this.userControl11.Size = new Size(776, 317);
            this.userControl11.TabIndex = 2;
            this.userControl11.Load +=
                new EventHandler(this.userControl11_Load);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(785, 340);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.userControl11);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(777, 314);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Scanners";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.toolStrip1);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(777, 314);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sniffer";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new EventHandler(this.tabPage2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
                                               {
                                                   this.toolStripLabel2,
                                                   this.txtMachinesIP1,
                                                   this.toolStripButton2
                                               });
            this.toolStrip1.Location = new Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(771, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(3, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(771, 280);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sniffed Data";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new[]
                                                {
                                                    this.Sno,
                                                    this.Version,
                                                    this.Source,
                                                    this.Destination
                                                });
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new Point(3, 16);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(765, 261);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.DoubleClick +=
                new EventHandler(this.listView1_DoubleClick);
            // 
            // Sno
            // 
            this.Sno.Text = "S.NO";
            this.Sno.Width = 50;
            // 
            // Version
            // 
            this.Version.Text = "Version";
            this.Version.Width = 131;
            // 
            // Source
            // 
            this.Source.Text = "Source";
            this.Source.Width = 163;
            // 
            // Destination
            // 
            this.Destination.Text = "Destination";
            this.Destination.Width = 224;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(180, 22);
            this.toolStripLabel1.Text = "Enter Ip Address of Machine to sniff";
            // 
            // txtMachine
            // 
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.Size = new Size(100, 25);
            // 
            // nslookupToolStripMenuItem
            // 
            this.nslookupToolStripMenuItem.Name = "nslookupToolStripMenuItem";
            this.nslookupToolStripMenuItem.Size = new Size(245, 22);
            this.nslookupToolStripMenuItem.Text = "Nslookup";
            this.nslookupToolStripMenuItem.Click +=
                new EventHandler(this.nslookupToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.
                Image;
            this.toolStripButton1.Image =
                Resources
                    .btnStart;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click +=
                new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(199, 22);
            this.toolStripLabel2.Text = "Enter Machines Address to sniff Packets";
            // 
            // txtMachinesIP1
            // 
            this.txtMachinesIP1.Name = "txtMachinesIP1";
            this.txtMachinesIP1.Size = new Size(100, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.
                Image;
            this.toolStripButton2.Image =
                Resources
                    .btnStart;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click +=
                new EventHandler(this.toolStripButton1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(785, 364);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
