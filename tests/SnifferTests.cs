using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MyNWproject.Tests.Helpers;

namespace MyNWproject.Tests
{
    public class SnifferTests
    {
        // TCP 49152 -> 80, seq 16909060, ack 168496141, 20-byte header, PSH+ACK, window 29200, checksum 4369, payload "ping".
        static readonly byte[] TcpPacket = Packet(6, 0xC0, 0, 0, 80, 1, 2, 3, 4, 10, 11, 12, 13, 0x50, 0x18, 0x72, 0x10, 0x11, 0x11, 0, 0,
                                                  (byte) 'p', (byte) 'i', (byte) 'n', (byte) 'g');

        static System.Collections.Generic.List<string> Details(byte[] packet)
        {
            var form = new DetailSnifer {ipheader1 = new IpHeader(packet, packet.Length)};
            form.Show();
            var rows = Rows(Find<ListView>(form, "listView1"));
            form.Close();
            return rows;
        }

        [Fact]
        public void A_packet_received_on_the_socket_thread_becomes_a_row_that_opens_its_details()
        {
            var form = new MainForm();
            form.Show();
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            // ParseData is private. Calling it on another thread mimics the socket thread that
            // receives packets.
            var parseData = typeof(MainForm).GetMethod("ParseData", BindingFlags.NonPublic | BindingFlags.Instance);
            var socketThread = new Thread(() => parseData.Invoke(form, new object[] {TcpPacket, TcpPacket.Length}));
            socketThread.Start();
            socketThread.Join();
            var list = Find<ListView>(form, "listView1");
            // Messages are pumped until the row arrives, for ten seconds at most.
            for (var wait = DateTime.Now.AddSeconds(10); list.Items.Count == 0 && DateTime.Now < wait;)
            {
                Application.DoEvents();
            }
            Assert.Single(list.Items);
            Assert.Equal(new[] {"0", "4", "192.0.2.1", "198.51.100.2"},
                         list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));

            list.Items[0].Selected = true;
            // OnDoubleClick is protected. Invoking it raises DoubleClick without mouse input.
            var onDoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            var rows = Rows(Find<ListView>(Modal(() => onDoubleClick.Invoke(list, new object[] {EventArgs.Empty})), "listView1"));
            form.Close();
            // Total Length 44 is a 20-byte IP header, a 20-byte TCP header and the 4-byte payload.
            Assert.Equal(new[] {"Source=192.0.2.1", "Destintion=198.51.100.2", "Version=4", "Differentiated Srvice=0", "Total Length=44",
                                "Identification=4660", "Flags=2", "Fragmentation=0", "TTL=64"}, rows.GetRange(0, 9));
            // Header Length 20 comes from an offset nibble of 5. Flags 24 is 0x18, PSH plus ACK.
            Assert.Equal(new[] {"Protocol=TCP", "Checksum=43981", "Source Port=49152", "Destination Port=80", "Sequence Number=16909060",
                                "Acknowledge Number=168496141", "Header Length=20", "Flags=24", "Window Size=29200", "Check Sum=4369"},
                         rows.GetRange(10, 10));
        }

        [Fact]
        public void A_start_that_fails_reports_the_error_and_the_next_click_starts_again()
        {
            var form = new MainForm();
            form.Show();
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            var start = Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton2"];
            Assert.Equal("Error Reported", Modal(start.PerformClick).Text);
            // The repeat checks that a failed start leaves the button able to start again.
            Assert.Equal("Error Reported", Modal(start.PerformClick).Text);
            form.Close();
        }

        [Fact]
        public void Details_show_DNS_rows_before_UDP_rows_for_port_53_and_only_IP_rows_for_other_protocols()
        {
            // UDP 53000 -> 53, Length 20, checksum 258; DNS id 48879, flags 256, one question.
            var udp = Details(Packet(17, 0xCF, 0x08, 0, 53, 0, 20, 1, 2, 0xBE, 0xEF, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0));
            // Port 53 puts the DNS rows at 12 to 17, before the UDP rows. Bytes CF 08 give port
            // 53000.
            Assert.Equal(new[] {"Identification=48879", "Flags=256", "Questions=1", "Answer RRs=0", "Authority RRs=0", "Additional RRs=0",
                                "Source Port=53000", "Destination Port=53", "Length=20", "Checksum=258"}, udp.GetRange(12, 10));
            Assert.Equal("Protocol=UDP", udp[10]);

            // Total Length 28 is a 20-byte IP header plus 8 ICMP bytes.
            var icmp = Details(Packet(1, 8, 0, 0xF7, 0xFF, 0, 0, 0, 0));
            Assert.Equal(12, icmp.Count);
            Assert.Equal("Total Length=28", icmp[4]);
            Assert.Equal("Protocol=Unknown", icmp[10]);
        }
    }
}
