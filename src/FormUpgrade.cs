using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormUpgrade : KryptonForm
    {
        public Impianto impianto { get; set; }

        public Cliente cliente { get; set; }

        public bool Reboot { get; set; }

        public bool Locale { get; set; }
    }
}
