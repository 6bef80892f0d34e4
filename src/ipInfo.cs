/*
 * Lists the machine's network adapters that pass a filter, one tab each, and fills an embedded
 * ipInfo_tabpage form in each tab with that adapter's address, mask, gateway, DNS and details. On
 * load, showInfo walks every interface, skips those rejected by description or MAC length, numbers
 * each kept adapter within its type and reads its IP properties into shared fields. It then calls
 * addIpInfo, which builds the tab and writes the values into the embedded form's child controls by
 * name. Any exception adds an error tab through erroPage, and tabs made before the failure stay.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Management;


namespace superTools
{
    public partial class ipInfo : Form
    {

        /// <summary>
        /// Sequence number of the current adapter within its type, used in the tab's text and name.
        /// </summary>
        int num;
        string ip;
        string yanma;
        string wangguan;
        string dns;
        string wangkaxinxi;
        string wangkaname;
        string type;
        /// <summary>
        /// The per-type counters are never reset, so numbering starts at 1 per type and continues
        /// if showInfo runs again.
        /// </summary>
        int youxianNum;
        int wuxianNum;
        int weizhiNum;
        ipInfo_tabpage ip_form;
        error_form error_forms;


        public ipInfo()
        {
            InitializeComponent();
        }

        private void ipInfo_Load(object sender, EventArgs e)
        {
            showInfo();
        }

        public void showInfo()
        {
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface item in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    // PhysicalAddress.ToString gives hex digits with no separators, so a 6-byte
                    // MAC is 12 characters long. Adapters with an empty MAC or a longer address
                    // are skipped.
                    if (!item.Description.Contains("Virtual") && !item.Description.Contains("虚拟") && !item.Description.Contains("Adapter") &&
                        item.GetPhysicalAddress().ToString().Length <= 12 && !(string.IsNullOrEmpty(item.GetPhysicalAddress().ToString())))
                    {
                        // Every shared field is reset per adapter so values from the previous
                        // adapter cannot carry over.
                        num = 0;
                        // An adapter without a gateway or an IPv4 address shows as not connected.
                        ip = yanma = wangguan = dns = "0.0.0.0"; wangkaname = "(未连接)";
                        // Speed is in bits per second, so the integer division by 1000 twice gives
                        // millions of bits per second, e.g. 100000000 becomes 100.
                        wangkaxinxi = "Name：" + item.Name + "\r\nID：" + item.Id + "\r\n描述信息：" + item.Description + "\r\n类型：" + item.NetworkInterfaceType + "\r\n速度：" + item.Speed / 1000 / 1000 + "  MB" + "\r\nMAC 地址：" + item.GetPhysicalAddress();
                        // This tests the enum name, so GigabitEthernet and FastEthernetT count as
                        // wired and Wireless80211 counts as wireless.
                        if (item.NetworkInterfaceType.ToString().Contains("Ethernet"))
                        {
                            num = ++youxianNum;
                            type = "有线网卡";
                        }
                        else if (item.NetworkInterfaceType.ToString().Contains("Wireless"))
                        {
                            num = ++wuxianNum;
                            type = "无线网卡";
                        }
                        else { num = ++weizhiNum; type = "未知类型网卡"; }
                        System.Net.NetworkInformation.IPInterfaceProperties ipProperties = item.GetIPProperties();
                        // When several gateways are listed, only the last one is kept.
                        foreach (System.Net.NetworkInformation.GatewayIPAddressInformation gateway in ipProperties.GatewayAddresses)
                        {
                            wangguan = gateway.Address.ToString();
                        }
       
                        // Only IPv4 entries change the fields, and the last one wins. An adapter
                        // with no IPv4 address keeps the reset defaults.
                        foreach (System.Net.NetworkInformation.UnicastIPAddressInformation address in ipProperties.UnicastAddresses)
                        { 
                            if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                System.Net.NetworkInformation.IPAddressCollection dnsServers = ipProperties.DnsAddresses;
                                if (dnsServers.Count > 0)
                                {
                                    dns = dnsServers[0].ToString();
                                }
                                else
                                {
                                    dns = "0.0.0.0";
                                }
                                // A gateway still at the default means none was reported. IP, mask
                                // and DNS are then shown as the default and the tab is marked
                                // unconnected, even when an address exists.
                                if (wangguan.Equals("0.0.0.0"))
                                {
                                    yanma = wangguan;
                                    ip = wangguan;
                                    wangkaname = "(未连接)";
                                    dns = "0.0.0.0";

                                }
                                else
                                {
                                     yanma = address.IPv4Mask.ToString();
                                     ip = address.Address.ToString();
                                     wangkaname = "";

                                }

                            }
                        }
                        addIpInfo(ip.Trim(), num, wangkaxinxi, dns.Trim(),wangguan.Trim(),yanma.Trim(),wangkaname,type);
                    }
                }
            }
            catch (System.Exception)
            {
                erroPage();
            }
        }

        /// <summary>
        /// Tab text is the type, the number and the suffix. The name "ip" plus the number can
        /// repeat across types, e.g. wired 1 and wireless 1 are both "ip1".
        /// </summary>
        private void addIpInfo(string ips, int i,string wangka,string ddns, string gates,string masks,string wangkanames,string types)
        {          
            TabPage tp = new TabPage();
            if (!string.IsNullOrEmpty(types))
            {
                tp.Text = types + i.ToString() + wangkanames;
            }
            else
            {
                tp.Text = "网卡" + i.ToString() + wangkanames;
            }

            tp.Name = "ip" + i.ToString();
            // The field is replaced on each call, and each tab keeps its own form through its
            // Controls. TopLevel must be false before a Form is added as a child control, or the
            // add throws.
            ip_form = new ipInfo_tabpage();
            ip_form.TopLevel = false;
            tp.Controls.Add(ip_form);
            tabControl1.TabPages.Add(tp);
            ip_form.Show();
            // Only direct children are searched, so a named control inside a nested container
            // would not be filled.
            foreach (Control item in ip_form.Controls)
            { 
                if (item.Name=="ip_1")
                {
                    item.Text = ips;
 
                }
                if (item.Name == "wangkaxinxi_textbox")
                {
                    item.Text = wangka;
 
                }
                if (item.Name == "dns_1")
                {
                    item.Text = ddns;
                }
                if (item.Name == "gate_1")
                {
                    item.Text = gates;
                }
                if (item.Name == "mask_1")
                {
                    item.Text = masks;

                }
            
            }
        
        }

        private void erroPage()
        {
            // The error tab gets no text, only the embedded error_form.
            TabPage tp = new TabPage();

            error_forms = new error_form();
            error_forms.TopLevel = false;
            tp.Controls.Add(error_forms);
            tabControl1.TabPages.Add(tp);
            error_forms.Show();
        
        }

       
      
    }
}
