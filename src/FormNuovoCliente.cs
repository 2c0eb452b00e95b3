using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormNuovoCliente : KryptonForm
    {
        public List<Comune> ListaComuni { get; set; }

        public bool nuovo { get; set; }

        public void CaricaComuni()
        {
        }
    }
}
