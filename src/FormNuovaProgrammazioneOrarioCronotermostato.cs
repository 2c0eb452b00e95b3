using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormNuovaProgrammazioneOrarioCronotermostato : KryptonForm
    {
        public BloccoLorroLia blocco { get; set; }
        public Impianto impianto { get; set; }
        public List<ProgrammazioneOraria> ProgEsistenti { get; set; }
        public ProgrammazioneOraria ProgSelezionata { get; set; }
        public FormNuovaProgrammazioneOrarioCronotermostato()
        {
            InitializeComponent();
        }
    }
}
