/*
 * Window with one label naming the program, built by the designer code.
 */
using System.Windows.Forms;

namespace JBSerialMonitor
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }
    }
}
