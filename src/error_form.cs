/*
 * Borderless form holding one label that says adapter information could not be read.
 */
using System.Windows.Forms;

namespace superTools
{
    public partial class error_form : Form
    {
        public error_form()
        {
            InitializeComponent();
        }
    }
}
