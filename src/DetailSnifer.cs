/*
 * Shows one captured IP packet as a two-column list of labels and values. On load it adds the IP
 * header fields from ipheader1, then parses the payload as a TCP or UDP header and adds that
 * header's fields. Traffic to or from port 53 also gets DNS header rows, placed ahead of the
 * transport rows. Rows are appended in call order, so the list order follows the order of the
 * insert calls in the load handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace MyNWproject
{
    public partial class DetailSnifer : Form
    {
        /// <summary>
        /// The parsed IP packet that the form renders. The caller assigns it between construction
        /// and Show, since the constructor only builds the controls.
        /// </summary>
        public IpHeader ipheader1;
        public byte[]Buffer;
        public DetailSnifer()
        {
            InitializeComponent();
        }

        private void DetailSnifer_Load(object sender, EventArgs e)
        {
            
            // ipheader1 must be set before the form is shown. Everything on the form is built
            // from it.
            insert_ip(ipheader1);
// Only TCP and UDP get more rows. Any other protocol has no case here, so the list ends after the
// IP rows.
switch (ipheader1.ProtocolType)
                    {
                        case Protocol.TCP:
                            var tcp = new TCPHeader(ipheader1.Data, ipheader1.Data.Length);
                            // Ports are compared as text, so this matches the exact string "53",
                            // the well-known DNS port. The DNS rows are added before the TCP rows.
                            if (tcp.DestinationPort=="53"||tcp.SourcePort=="53")
                            {
                                insert_DNS(tcp.Data, tcp.MessageLength);
                            }
                            insert_Tcp(tcp);
                            break;
                        case Protocol.UDP:
                            var udp = new UDPHeader(ipheader1.Data, ipheader1.Data.Length);
                            if (udp.DestinationPort=="53" ||udp.SourcePort=="53")
                            {
                                // The UDP length field includes the 8-byte UDP header, so the DNS
                                // message size is that value minus 8. For a Length of "40", the
                                // DNS parser gets 32. Length is held as text, so Convert.ToInt32
                                // throws a FormatException if it is not numeric.
                                insert_DNS(udp.Data, Convert.ToInt32(udp.Length) - 8);
                            }
                            insert_UDP(udp);
                            break;
                    }

          
        }
        /// <summary>
        /// Adds twelve rows, one per IP header field, with the payload decoded as UTF-8 text.
        /// Version is already a string, and the other values are converted with ToString.
        /// </summary>
        private void insert_ip(IpHeader ipheader)
        {
            
            listView1.Items.Add(new ListViewItem(new string[] { "Source",ipheader.SourceAddress.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Destintion", ipheader.DestinationAddress.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Version", ipheader.Version }));
            listView1.Items.Add(new ListViewItem(new string[] { "Differentiated Srvice", ipheader.DifferentiatedServices.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Total Length", ipheader.TotalLength.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Identification", ipheader.Identification.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Flags", ipheader.Flags.ToString()}));
            listView1.Items.Add(new ListViewItem(new string[] { "Fragmentation", ipheader.FragmentationOffset.ToString()}));
            listView1.Items.Add(new ListViewItem(new string[] { "TTL", ipheader.TTL.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Data", Encoding.UTF8.GetString(ipheader.Data) }));
            listView1.Items.Add(new ListViewItem(new string[] { "Protocol", ipheader.ProtocolType.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Checksum", ipheader.Checksum.ToString() }));
            // The text box gets the hash code of the decoded payload string, not the payload
            // itself. String hash codes are not guaranteed to match across runs, so the number is
            // only comparable within one process.
            this.textBox1.Text= Encoding.UTF8.GetString(ipheader.Data).GetHashCode().ToString();

        }
        private void insert_UDP(UDPHeader udpHeader)
        {
            listView1.Items.Add(new ListViewItem(new string[] { "Source Port", udpHeader.SourcePort }));
            listView1.Items.Add(new ListViewItem(new string[] { "Destination Port", udpHeader.DestinationPort }));
            listView1.Items.Add(new ListViewItem(new string[] { "Length", udpHeader.Length }));
            listView1.Items.Add(new ListViewItem(new string[] { "Checksum", udpHeader.Checksum }));
            // This row decodes the UDP payload as ASCII, while the IP Data row uses UTF-8, so
            // bytes above 127 can show differently in the two rows.
            listView1.Items.Add(new ListViewItem(new string[] { "Data", Encoding.ASCII.GetString(udpHeader.Data)}));
        }
        /// <summary>
        /// Builds a DNSHeader from buffer and size and adds its identification, flags and four
        /// record counts. Each property used here is already a string.
        /// </summary>
        private void insert_DNS(byte[] buffer,int size)
        {
            DNSHeader dns = new DNSHeader(buffer, size);
            listView1.Items.Add(new ListViewItem(new string[] { "Identification", dns.Identification }));
            listView1.Items.Add(new ListViewItem(new string[] { "Flags", dns.Flags }));
            listView1.Items.Add(new ListViewItem(new string[] { "Questions", dns.TotalQuestions }));
            listView1.Items.Add(new ListViewItem(new string[] { "Answer RRs" , dns.TotalAnswerRRs}));
            listView1.Items.Add(new ListViewItem(new string[] { "Authority RRs", dns.TotalAuthorityRRs }));
            listView1.Items.Add(new ListViewItem(new string[] { "Additional RRs", dns.TotalAdditionalRRs }));

        }
        /// <summary>
        /// Adds eight TCP header rows. Unlike the UDP case, no payload row is added.
        /// </summary>
        private void insert_Tcp(TCPHeader tcp)
        {
            listView1.Items.Add(new ListViewItem(new string[] { "Source Port", tcp.SourcePort }));
            listView1.Items.Add(new ListViewItem(new string[] { "Destination Port", tcp.DestinationPort }));
            listView1.Items.Add(new ListViewItem(new string[] { "Sequence Number", tcp.SequenceNumber.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Acknowledge Number", tcp.AcknowledgementNumber.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] {  "Header Length", tcp.HeaderLength.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Flags", tcp.Flags.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Window Size", tcp.WindowSize.ToString() }));
            listView1.Items.Add(new ListViewItem(new string[] { "Check Sum", tcp.Checksum.ToString() }));
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
