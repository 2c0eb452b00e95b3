using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormInizializzazione : KryptonForm
    {
        public int IdImpianto { get; set; }

        public Impianto impianto { get; set; }

        public FormConfigurazione formConfigurazione { get; set; }

        public void UpdateAttesa(string testo)
        {
        }

        public void UpdateMinProgress(int min)
        {
        }

        public void UpdateMaxProgress(int max)
        {
        }

        public void UpdateProgressScan(int valore)
        {
        }

        public void CloseWindow()
        {
        }
    }
}
