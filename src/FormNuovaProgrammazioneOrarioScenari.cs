namespace NEXUS_NEW
{
    /// <summary>
    /// Nuova programmazione oraria di uno scenario: the same schedule as a domotic block's,
    /// stored under the scenario id.
    /// </summary>
    public partial class FormNuovaProgrammazioneOrarioScenari : FormNuovaProgrammazioneOrarioIlluminazione
    {
        public Scenario scenario { get; set; }
        public FormNuovaProgrammazioneOrarioScenari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scenario rows are those whose id_dispositivo, h_off and m_off all hold the scenario id:
        /// that is how GetListaProgrammazioneOrariaScenario and
        /// DeleteAllProgrammazioneOrariaScenario find them.
        /// </summary>
        protected override void CompletaProgrammazione(ProgrammazioneOraria prog)
        {
            prog.IdBlocco = scenario.id;
            prog.Ora_Fine = scenario.id;
            prog.Minuti_Fine = scenario.id;
        }
    }
}
