/*
 * Borderless form laying out labelled boxes for address, mask, gateway, DNS and adapter details.
 */
using System.Windows.Forms;

namespace superTools
{
    public partial class ipInfo_tabpage : Form
    {
        public ipInfo_tabpage()
        {
            InitializeComponent();
        }
    }
}
