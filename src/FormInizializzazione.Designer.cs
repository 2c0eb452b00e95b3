using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormInizializzazione : KryptonForm
    {
        private IContainer components = null;

        public FormInizializzazione()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.ClientSize = new Size(400, 300);
            base.Name = "FormInizializzazione";
            this.Text = "Inizializzazione Centrale";
            base.ResumeLayout(false);
        }
    }
}
