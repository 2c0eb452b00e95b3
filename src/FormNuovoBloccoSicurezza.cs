using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    /// <summary>
    /// Nuovo blocco di sicurezza: description, enabled flag and the devices linked to the block.
    /// The same dialog as FormNuovoBloccoLorroLia for security blocks, whose devices the caller
    /// picks.
    /// </summary>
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

        /// <summary>
        /// A block not yet saved starts as enabled, as in FormNuovoBloccoLorroLia.
        /// </summary>
        private void FormNuovoBloccoSicurezza_Load(object sender, EventArgs e)
        {
            tbxDescrizione.Text = blocco.Descrizione;
            chkAbilitato.Checked = blocco.Id <= 0 || blocco.Abilitato;
            RefreshDispositivi();
        }

        /// <summary>
        /// Linked devices come from the database; the available ones are the caller's list less
        /// those linked to this block.
        /// </summary>
        private void RefreshDispositivi()
        {
            List<Dispositivo> associati = impianto.db.GetListaDispositiviBloccoSicurezza(blocco.Id);
            tbxDispositiviAssociati.Text = associati.Count.ToString();
            dispositivoDisponibileBindingSource.DataSource = ListaDispositiviDisponibili.FindAll(x => !associati.Exists(a => a.Id == x.Id));
            dispositivoAssociatoBindingSource.DataSource = associati;
        }

        private void SalvaBlocco()
        {
            blocco.IdImpianto = IdImpianto;
            blocco.Descrizione = tbxDescrizione.Text;
            blocco.Abilitato = chkAbilitato.Checked;
            if (blocco.Id > 0)
            {
                impianto.db.UpdateBloccoSicurezza(blocco);
            }
            else
            {
                blocco.Id = impianto.db.AddBloccoSicurezza(blocco);
            }
        }

        /// <summary>
        /// A new block is inserted first, so the devices have an id to be linked to.
        /// </summary>
        private void Associa(ICollection righe)
        {
            if (righe.Count > 0)
            {
                if (blocco.Id <= 0)
                {
                    SalvaBlocco();
                }
                foreach (DataGridViewRow riga in righe)
                {
                    impianto.db.AssociaDispositivoBlocco(((Dispositivo)riga.DataBoundItem).Id, blocco.Id, blocco.Tipo);
                }
                RefreshDispositivi();
            }
        }

        /// <summary>
        /// A device unlinked here is offered again, even when the caller left it out as linked.
        /// </summary>
        private void Dissocia(ICollection righe)
        {
            foreach (DataGridViewRow riga in righe)
            {
                Dispositivo dispositivo = (Dispositivo)riga.DataBoundItem;
                impianto.db.DissociaDispositivoBlocco(dispositivo.Id, blocco.Id);
                if (!ListaDispositiviDisponibili.Exists(x => x.Id == dispositivo.Id))
                {
                    ListaDispositiviDisponibili.Add(dispositivo);
                }
            }
            RefreshDispositivi();
        }

        private void btnAssocia_Click(object sender, EventArgs e)
        {
            Associa(dgvListaDispositiviDaAssociare.SelectedRows);
        }

        private void btnAssociaTutti_Click(object sender, EventArgs e)
        {
            Associa(dgvListaDispositiviDaAssociare.Rows);
        }

        private void btnDissocia_Click(object sender, EventArgs e)
        {
            Dissocia(dgvListaDispositiviAssociati.SelectedRows);
        }

        private void btnDissociaTutti_Click(object sender, EventArgs e)
        {
            Dissocia(dgvListaDispositiviAssociati.Rows);
        }

        /// <summary>
        /// Links already written stay, so the caller reloads its list on this OK too.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            SalvaBlocco();
            if (blocco.Id > 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Errore inserimento blocco sicurezza", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            form.Path = Application.StartupPath + "\\help\\Programmazione_Blocchi_di_Sicurezza.pdf";
            form.Show();
            form.TopMost = true;
        }
    }
}
