/*
 * Dialog that lists customers from ProviderDataNexusNew, narrows them by typed text, and either
 * returns the clicked customer or deletes it. Load fills ListaClienti, and each add or delete
 * reloads it from the provider and rebinds it through clienteBindingSource. The filter works only
 * on that in-memory list. The caller is expected to set ListaComuni before the add button is used,
 * since it is copied into FormNuovoCliente.
 */
using NEXUS_NEW.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormRicercaCliente : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public FormRicercaCliente()
        {
            InitializeComponent();
        }

        private void FormRicercaCliente_Load(object sender, EventArgs e)
        {
            // Loaded once here; later filtering never queries the provider again.
            ListaClienti = ProviderDataNexusNew.GetListaClienti();


            clienteBindingSource.DataSource = ListaClienti;
            dgvListaClienti.DataSource = clienteBindingSource;
            dgvListaClienti.Refresh();
        }

        private void btnNuovoCliente_Click(object sender, EventArgs e)
        {
            FormNuovoCliente frm = new FormNuovoCliente();
            frm.ListaComuni = new List<Comune>();
            // Array.Clone is shallow, so the child form gets its own list but the same Comune
            // objects.
            frm.ListaComuni.AddRange((Comune[])ListaComuni.ToArray().Clone());
            frm.CaricaComuni();
            frm.nuovo = true;
            if(frm.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the new-customer form returns OK, and shows the full list
                // whatever text is in the filter box.
                ListaClienti = ProviderDataNexusNew.GetListaClienti();
                clienteBindingSource.DataSource = ListaClienti;
                dgvListaClienti.DataSource = clienteBindingSource;
                dgvListaClienti.Refresh();
            }

        }

        private void btnArchivioClienti_Click(object sender, EventArgs e)
        {
            // tornare pagina precedente
            DialogResult = DialogResult.Cancel;
        }

        // evento cambiamento frase ricerca
        private void tbxFiltroRicerca_TextChanged(object sender, EventArgs e)
        {
            // per evitare warning e crush app
            if (ListaClienti == null)
            {
                ListaClienti = new List<Cliente>();
            }

            if (ListaClientiFiltrata == null)
            {
                ListaClientiFiltrata = new List<Cliente>();
            }


            // An empty filter or an empty list shows the full list. Otherwise the match is a
            // case-insensitive substring test on Denominazione or RagioneSociale, so "ros" keeps a
            // customer named "Rossi".
            if (!string.IsNullOrEmpty(tbxFiltroRicerca.Text) && ListaClienti.Count > 0)
            {

                ListaClientiFiltrata = ListaClienti.FindAll(x => x.Denominazione.ToUpper().Contains(tbxFiltroRicerca.Text.ToUpper()) ||
                                                                 x.RagioneSociale.ToUpper().Contains(tbxFiltroRicerca.Text.ToUpper())).ToList();

                clienteBindingSource.DataSource = ListaClientiFiltrata;
                dgvListaClienti.DataSource = clienteBindingSource;
                dgvListaClienti.Refresh();
            }
            else
                {
                clienteBindingSource.DataSource = ListaClienti;
                dgvListaClienti.DataSource = clienteBindingSource;
                dgvListaClienti.Refresh();
            }
        }

        private void dgvListaClienti_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void dgvListaClienti_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1.
            if (e.RowIndex == -1) return;


            // Indexes 0 to 5 are the six data columns, and 6 is the Elimina image column.
            if (e.ColumnIndex < 6)
            {
                Selezione = (Cliente)dgvListaClienti.Rows[e.RowIndex].DataBoundItem;
                DialogResult = DialogResult.OK;

            }
            else
            {
                // The delete runs at once, without a confirmation. Selezione keeps the deleted
                // customer, and the dialog stays open.
                Selezione = (Cliente)dgvListaClienti.Rows[e.RowIndex].DataBoundItem;
                ProviderDataNexusNew.DeleteCliente(Selezione.Id);
                ListaClienti = ProviderDataNexusNew.GetListaClienti();
                clienteBindingSource.DataSource = ListaClienti;
                dgvListaClienti.DataSource = clienteBindingSource;
                dgvListaClienti.Refresh();



            }


        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm frm = new HelpForm();
            // The help PDF is resolved from the application's startup folder.
            frm.Path = Application.StartupPath + "\\help\\Archivio_Clienti.pdf";
            frm.Show();
            frm.TopMost = true;
        }
    }
}
