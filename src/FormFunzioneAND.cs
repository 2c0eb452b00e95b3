using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormFunzioneAND : KryptonForm
    {
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public List<Dispositivo> ListaSensori { get; set; }
        public Dispositivo Dispositivo_Base { get; set; }
        public FunzioneAND AND { get; set; }
        public FormFunzioneAND()
        {
            InitializeComponent();
            AND = new FunzioneAND();
        }
    }
}
