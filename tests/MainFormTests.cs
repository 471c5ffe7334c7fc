using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MyNWproject.Tests.Helpers;

namespace MyNWproject.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void The_main_window_comes_up_with_its_tabs_menus_and_resources()
        {
            var form = new MainForm();
            form.Show();
            Assert.NotNull(form.Icon);
            Assert.Equal(new[] {"Scanners", "Sniffer"}, Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(tab => tab.Text));
            Assert.Equal(new[] {"File", "More"}, Find<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Select(item => item.Text));
            Assert.NotNull(Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton2"].Image);
            form.Close();
        }

        [Fact]
        public void File_Exit_closes_the_main_window()
        {
            // On a thread of its own, as Exit ends that thread's message loop.
            var form = new MainForm();
            var program = new Thread(() =>
            {
                // Exit is clicked only once Shown fires, so the message loop it ends is already
                // running.
                form.Shown += (sender, e) => MenuItem(form, "Exit").PerformClick();
                Application.Run(form);
            });
            program.Start();
            // Ten seconds at most, so a window that never closes fails the test instead of hanging
            // it.
            Assert.True(program.Join(10000));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void The_scanner_lists_the_answering_addresses_and_the_selected_one_is_GetSelectedIp()
        {
            var form = new MainForm();
            form.Show();
            var scanner = Find<Ipscanner.UserControl1>(form, "userControl11");
            // Every 127.x address answers on loopback, so all three addresses are expected to
            // answer.
            Find<TextBox>(scanner, "txtFrom").Text = "127.0.0.1";
            Find<TextBox>(scanner, "txtTo").Text = "127.0.0.3";
            Find<Button>(scanner, "btnScan").PerformClick();
            var list = Find<ListBox>(scanner, "listBox1");
            Assert.Equal(new[] {"127.0.0.1", "127.0.0.2", "127.0.0.3"}, Rows(list));
            Assert.Equal("", scanner.GetSelectedIp);
            list.SelectedIndex = 1;
            Assert.Equal("127.0.0.2", scanner.GetSelectedIp);
            form.Close();
        }

        [Fact]
        public void Inspect_this_Machine_lists_the_host_and_reports_a_missing_selection()
        {
            var form = Scanned();
            var details = Modal(MenuItem(form, "Inspect this Machine").PerformClick);
            Assert.IsType<Details>(details);
            var rows = Rows(Find<ListView>(details, "listView1"));
            Assert.Equal("Host Name=localhost", rows[0]);
            Assert.Contains("IP Address=127.0.0.1", rows);

            // With no address selected, the menu item reports an error instead of opening Details.
            Find<ListBox>(form, "listBox1").ClearSelected();
            Assert.Equal("Error Reported", Modal(MenuItem(form, "Inspect this Machine").PerformClick).Text);
            form.Close();
        }

        [Fact]
        public void List_Of_Machines_on_Same_Domain_lists_the_machines_of_the_domain()
        {
            var form = Scanned();
            var inspect = Modal(MenuItem(form, "List Of Machines on Same Domain").PerformClick);
            form.Close();
            Assert.IsType<Inspect>(inspect);
            Assert.Equal("WORKGROUP", Find<GroupBox>(inspect, "groupBox1").Text);
            Assert.Contains("localhost", Rows(Find<ListBox>(inspect, "listBox1")));
        }

        [Fact]
        public void The_More_tools_start_their_programs_on_the_selected_address()
        {
            // The scripts shadow the real tools on PATH and append each launch's name and
            // arguments to log.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            var log = Path.Combine(folder, "log");
            foreach (var program in new[] {"Ping", "Tracert", "Iexplore", "nslookup", "Telnet"})
            {
                var script = Path.Combine(folder, program);
                // The sh scripts, chmod and the ":" PATH separator tie this test to a Unix-like
                // host.
                File.WriteAllText(script, "#!/bin/sh\necho \"" + program + " $*\" >> " + log + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            }
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                var form = Scanned();
                foreach (var item in new[] {"Ping this Machine", "Tracert", "FTP", "HTTP (web browser)", "Nslookup", "Telnet"})
                {
                    MenuItem(form, item).PerformClick();
                }
                form.Close();
                // The tools run as separate processes, so the log is polled for six lines for up
                // to ten seconds.
                for (var wait = DateTime.Now.AddSeconds(10); (!File.Exists(log) || File.ReadAllLines(log).Length < 6) && DateTime.Now < wait;)
                {
                    Thread.Sleep(100);
                }
                // Launch order is not fixed, so the lines are sorted. Ordinal order puts lowercase
                // "nslookup" last.
                Assert.Equal(new[] {"Iexplore ftp://127.0.0.1", "Iexplore http://127.0.0.1", "Ping 127.0.0.1 -t", "Telnet 127.0.0.1",
                                    "Tracert 127.0.0.1", "nslookup 127.0.0.1"}, File.ReadAllLines(log).OrderBy(line => line, StringComparer.Ordinal));
            }
            finally
            {
                // PATH is restored and the folder deleted even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }
    }
}
