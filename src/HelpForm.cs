using ComponentFactory.Krypton.Toolkit;
using System;

namespace NEXUS_NEW
{
    /// <summary>
    /// Help window: shows the PDF at Path (StartupPath\help\&lt;name&gt;.pdf).
    /// </summary>
    public partial class HelpForm : KryptonForm
    {
        public string Path { get; set; }

        public HelpForm()
        {
            InitializeComponent();
        }

        private void HelpForm_Load(object sender, EventArgs e)
        {
            axAcroPDF1.LoadFile(Path);
        }
    }
}
