using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormNuovoBloccoSicurezza : KryptonForm
    {
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaDispositiviDisponibili { get; set; }
        public BloccoSicurezza blocco { get; set; }
        public FormNuovoBloccoSicurezza()
        {
            InitializeComponent();
        }
    }
}
