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
        static int Ip(params string[] commands)
        {
            var start = new ProcessStartInfo("ip", "-force -batch -") { UseShellExecute = false, RedirectStandardInput = true };
            using (var ip = Process.Start(start))
            {
                ip.StandardInput.Write(string.Join("\n", commands) + "\n");
                ip.StandardInput.Close();
                ip.WaitForExit();
                return ip.ExitCode;
            }
        }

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
                // The peer gets the lower interface index, so lan2 is listed first.
                Assert.Equal(0, Ip("link add lan1 type veth peer name lan2",
                    "addr add 198.51.100.2/24 dev lan1", "addr add 203.0.113.2/24 dev lan2",
                    "link set lan1 up", "link set lan2 up",
                    "route add default via 198.51.100.1 dev lan1",
                    "route add default via 203.0.113.1 dev lan2 metric 200",
                    "link add Virtual0 type veth peer name Virtual1",
                    "addr add 198.51.100.9/24 dev Virtual0", "link set Virtual0 up"));
                using (var form = new ipInfo())
                {
                    var tabs = Show(form);
                    Assert.Equal(new[] { "有线网卡1", "有线网卡2" }, tabs.Select(t => t.Text));
                    Assert.Equal("203.0.113.2", tabs[0].Controls[0].Controls["ip_1"].Text);
                    var page = Assert.IsType<ipInfo_tabpage>(tabs[1].Controls[0]);
                    Assert.Equal("198.51.100.2", page.Controls["ip_1"].Text);
                    Assert.Equal("255.255.255.0", page.Controls["mask_1"].Text);
                    Assert.Equal("198.51.100.1", page.Controls["gate_1"].Text);
                    Assert.Equal("198.51.100.53", page.Controls["dns_1"].Text);
                    var mac = File.ReadAllText("/sys/class/net/lan1/address").Trim().Replace(":", "").ToUpper();
                    Assert.Contains("MAC 地址：" + mac, page.Controls["wangkaxinxi_textbox"].Text);
                }
            }
            finally
            {
                Ip("link del lan1", "link del Virtual0");
            }
        }

        [Fact]
        public void AdapterWithoutIPv4ShowsErrorTab()
        {
            try
            {
                Assert.Equal(0, Ip("link add bare0 type veth peer name bare1"));
                using (var form = new ipInfo())
                {
                    Assert.IsType<error_form>(Assert.Single(Show(form)).Controls[0]);
                }
            }
            finally
            {
                Ip("link del bare0");
            }
        }
    }
}
