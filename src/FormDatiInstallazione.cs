using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormDatiInstallazione : KryptonForm
    {
        public int IdImpianto { get; set; }

        public Impianto Impianto { get; set; }
    }
}
