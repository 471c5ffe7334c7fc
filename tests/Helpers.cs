/*
 * Test helpers that drive the WinForms UI directly: they find controls by name, pick menu entries,
 * read list contents as strings, close modal dialogs from a timer, prepare a main window scanned
 * at the loopback address, and build raw IPv4 packets for the header parsers. Tests run one at a
 * time, which Modal relies on when it takes the newest open form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyNWproject.Tests
{
    static class Helpers
    {
        public static T Find<T>(Control root, string name) where T : class
        {
            // Single throws unless exactly one control with that name exists anywhere below root;
            // a control of another type gives null.
            return root.Controls.Find(name, true).Single() as T;
        }

        public static ToolStripItem MenuItem(Form form, string text)
        {
            // Searches only one level of drop-down items under each top-level menu; a missing or
            // repeated text throws.
            return Find<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Text == text);
        }

        /// <summary>The rows of a ListView as "name=value", of a ListBox as its items.</summary>
        public static List<string> Rows(Control list)
        {
            var view = list as ListView;
            return view != null
                ? view.Items.Cast<ListViewItem>().Select(row => row.SubItems[0].Text + "=" + row.SubItems[1].Text).ToList()
                : ((ListBox) list).Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        /// <summary>Runs open, which shows a modal dialog, closes that dialog and returns it.</summary>
        public static Form Modal(Action open)
        {
            Form dialog = null;
            var timer = new Timer {Interval = 200};
            // The tick runs on the UI thread inside the modal dialog's message loop, so the newest
            // open form is the dialog; stopping first keeps it from firing again.
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                dialog.Close();
            };
            timer.Start();
            open();
            return dialog;
        }

        /// <summary>A main window whose scanner has scanned and selected 127.0.0.1.</summary>
        public static MainForm Scanned()
        {
            var form = new MainForm();
            form.Show();
            Find<TextBox>(form, "txtFrom").Text = "127.0.0.1";
            Find<TextBox>(form, "txtTo").Text = "127.0.0.1";
            Find<Button>(form, "btnScan").PerformClick();
            Find<ListBox>(form, "listBox1").SelectedIndex = 0;
            return form;
        }

        /// <summary>An IPv4 packet from 192.0.2.1 to 198.51.100.2 with the given protocol and payload.</summary>
        public static byte[] Packet(byte protocol, params byte[] payload)
        {
            // 0x45 gives version 4 and a five-word (20-byte) header; 0x40 gives flags 2 and offset
            // 0; byte 9 is 6 for TCP or 17 for UDP in IpHeader.
            var header = new byte[] {0x45, 0, 0, (byte) (20 + payload.Length), 0x12, 0x34, 0x40, 0, 64, protocol, 0xAB, 0xCD, 192, 0, 2, 1, 198, 51, 100, 2};
            return header.Concat(payload).ToArray();
        }
    }
}
