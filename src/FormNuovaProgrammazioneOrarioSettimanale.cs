using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormNuovaProgrammazioneOrarioSettimanale : KryptonForm
    {
        public bool Centrale { get; set; }
        public Dispositivo dispositivo { get; set; }
        public Impianto impianto { get; set; }
        public List<ProgrammazioneGiornaliera> ProgEsistenti { get; set; }
        public ProgrammazioneGiornaliera ProgSelezionata { get; set; }
        public FormNuovaProgrammazioneOrarioSettimanale()
        {
            InitializeComponent();
        }
    }
}
