using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormImpostazioniRete : KryptonForm
    {
        public int IdImpianto { get; set; }

        public Impianto impianto { get; set; }

        public bool Reset { get; set; }
    }
}
