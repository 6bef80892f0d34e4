/*
 * Integration tests build veth pairs with the ip tool, open an ipInfo form and check the tab made
 * for each adapter. Each test creates links inside try and deletes them in finally.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace superTools.Tests
{
    // run.sh runs these in a network namespace of their own: Mono lists the adapters made here.
    public class ipInfoTests
    {
        /// <summary>
        /// Commands go to ip's standard input, one per line; -force keeps the batch running past a
        /// failing command, and a nonzero exit code reports any failure.
        /// </summary>
        static int Ip(params string[] commands)
        {
            var start = new ProcessStartInfo("ip", "-force -batch -") { UseShellExecute = false, RedirectStandardInput = true };
            using (var ip = Process.Start(start))
            {
                ip.StandardInput.Write(string.Join("\n", commands) + "\n");
                // Closing stdin ends the batch, so WaitForExit can return.
                ip.StandardInput.Close();
                ip.WaitForExit();
                return ip.ExitCode;
            }
        }

        /// <summary>
        /// Single throws unless the form holds exactly one TabControl.
        /// </summary>
        static TabPage[] Show(ipInfo form)
        {
            form.Show();
            return form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().ToArray();
        }

        [Fact]
        public void AdapterTabsShowEachAdaptersValues()
        {
            try
            {
                // The peer gets the lower interface index, so lan2 and off2 are listed first.
                // lan2 and off1 have no gateway, off2 has no address.
                Assert.Equal(0, Ip("link add lan1 type veth peer name lan2",
                    "addr add 198.51.100.2/24 dev lan1", "addr add 203.0.113.2/24 dev lan2",
                    "link set lan1 up", "link set lan2 up",
                    "route add default via 198.51.100.1 dev lan1",
                    "link add Virtual0 type veth peer name Virtual1",
                    "addr add 198.51.100.9/24 dev Virtual0", "link set Virtual0 up",
                    "link add off1 type veth peer name off2", "addr add 192.0.2.2/24 dev off1"));
                using (var form = new ipInfo())
                {
                    var tabs = Show(form);
                    // The expected list has four tabs, so Virtual0 and Virtual1 get none;
                    // numbering follows listing order: lan2, lan1, off2, off1.
                    Assert.Equal(new[] { "有线网卡1(未连接)", "有线网卡2", "有线网卡3(未连接)", "有线网卡4(未连接)" }, tabs.Select(t => t.Text));
                    // tabs[2] is off2, which has no address.
                    Assert.Equal("0.0.0.0", tabs[2].Controls[0].Controls["ip_1"].Text);
                    // tabs[3] is off1, which has an address but no route.
                    Assert.Equal("0.0.0.0", tabs[3].Controls[0].Controls["gate_1"].Text);
                    // The page is the tab's first child; tabs[1] is lan1, the only adapter with a
                    // default route.
                    var page = Assert.IsType<ipInfo_tabpage>(tabs[1].Controls[0]);
                    Assert.Equal("198.51.100.2", page.Controls["ip_1"].Text);
                    Assert.Equal("255.255.255.0", page.Controls["mask_1"].Text);
                    Assert.Equal("198.51.100.1", page.Controls["gate_1"].Text);
                    Assert.Equal("198.51.100.53", page.Controls["dns_1"].Text);
                    // sysfs writes aa:bb:cc:00:11:22; this yields AABBCC001122, the form's
                    // spelling.
                    var mac = File.ReadAllText("/sys/class/net/lan1/address").Trim().Replace(":", "").ToUpper();
                    Assert.Contains("MAC 地址：" + mac, page.Controls["wangkaxinxi_textbox"].Text);
                }
            }
            finally
            {
                // Deleting one end of a veth pair removes its peer too.
                Ip("link del lan1", "link del Virtual0", "link del off1");
            }
        }

        [Fact]
        public void AddressGoneWhileReadingShowsErrorTab()
        {
            try
            {
                // gone1, listed first, has no address; once its tab is added, gone0 loses an
                // address that was listed, so its mask can't be read.
                Assert.Equal(0, Ip("link add gone0 type veth peer name gone1",
                    "addr add 198.51.100.2/24 dev gone0", "addr add 192.0.2.2/24 dev gone0",
                    "link set gone0 up", "link set gone1 up", "route add default via 198.51.100.1 dev gone0"));
                using (var form = new ipInfo())
                {
                    form.Controls.OfType<TabControl>().Single().ControlAdded += (sender, e) => Ip("addr del 192.0.2.2/24 dev gone0");
                    var tabs = Show(form);
                    Assert.Equal(2, tabs.Length);
                    Assert.Equal("有线网卡1(未连接)", tabs[0].Text);
                    // The failing adapter still gets a tab, holding error_form instead of
                    // ipInfo_tabpage.
                    Assert.IsType<error_form>(tabs[1].Controls[0]);
                }
            }
            finally
            {
                Ip("link del gone0");
            }
        }
    }
}
