using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormFunzioneRonda : KryptonForm
    {
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaSensori { get; set; }
        public Dispositivo Dispositivo_Base { get; set; }
        public FunzioneRONDA RONDA { get; set; }
        public FormFunzioneRonda()
        {
            InitializeComponent();
            RONDA = new FunzioneRONDA();
        }
    }
}
