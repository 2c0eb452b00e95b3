/*
 * Edits one access code for a plant: its enabled, general, automatic, scenario and app flags, its
 * description, its four-digit PIN, the security blocks linked to it, and per-terminal options for
 * twelve phone terminal slots. Load makes sure Codice exists, reads the plant's available blocks,
 * and then CaricaDatiCodice fills every control from the database. The arrow buttons write block
 * links to the database straight away and then call RefreshBlocchi to rebuild both grids. Before
 * linking, VerificaDatiCodice validates the form and VerificaCodice inserts or updates the code
 * row, so the link has a real Codice.Id. Conferma validates again, writes the full code record,
 * rebuilds the terminal links from the twelve slots and closes the form with OK. Codice.Id is the
 * shared state that decides between insert and update, and slot n always corresponds to entry n +
 * 2 of the plant's terminal list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace NEXUS_NEW
{
    public partial class FormNuovoCodiceDiSicurezza : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Plant id used to load the available blocks in Load, and stamped into Codice.IdImpianto
        /// on every save; the caller sets it before the form loads.
        /// </summary>
        public int IdImpianto { get; set; }
        /// <summary>
        /// Supplies db, through which every read and write in this form goes; it must be set before
        /// the form loads, because Load uses it at once and nothing here creates it.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Code being edited; null, or an object with Id 0, means a new code. VerificaCodice
        /// inserts when Id &lt;= 0 and updates otherwise, while btnConferma_Click inserts only when
        /// Id == 0. After an insert the returned value becomes Id, so later actions on the same
        /// form update that row instead of inserting again.
        /// </summary>
        public CodiciDiAccesso Codice { get; set; }
        /// <summary>
        /// Read once in Load and never reloaded; RefreshBlocchi subtracts the associated blocks
        /// from it to build the left grid.
        /// </summary>
        public List<BloccoSicurezza> ListaBlocchiDisponibili { get; set; }
        /// <summary>
        /// Replaced on each RefreshBlocchi by the available blocks whose Id has no match among the
        /// associated ones; bound to the left grid.
        /// </summary>
        public List<BloccoSicurezza> ListaBlocchiDaAssociare { get; set; }
        /// <summary>
        /// Replaced on each RefreshBlocchi from the database links of Codice.Id; bound to the right
        /// grid, and its count is shown in tbxCountAssociati.
        /// </summary>
        public List<BloccoSicurezza> ListaBlocchiAssociati { get; set; }
        public FormNuovoCodiceDiSicurezza()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns OK without saving the code record, which is the same result a successful
        /// Conferma gives, so the caller cannot tell the two apart from DialogResult alone. Block
        /// links written by the arrow buttons, and a code row those buttons inserted, are already
        /// in the database and stay there.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs once when the form first loads; the caller must already have set impianto and
        /// IdImpianto.
        /// </summary>
        private void FormNuovoCodiceDiSicurezza_Load(object sender, EventArgs e)
        {
            // A missing code is replaced by an empty one so the rest of the form treats new and
            // existing codes the same way, with its Id deciding between insert and update later.
            if (Codice == null)
                Codice = new CodiciDiAccesso();
            // Must be loaded before CaricaDatiCodice, because RefreshBlocchi, called from there,
            // walks this list to build the left grid.
            ListaBlocchiDisponibili = impianto.db.GetListaBlocchiSicurezzaImpianto(IdImpianto);
            CaricaDatiCodice();
        }

        /// <summary>
        /// Fills the form from Codice and the database, and expects Codice and impianto to be set
        /// as in Load. The terminal loop, the block grids and the flags are filled before the PIN
        /// boxes; the general flag comes last.
        /// </summary>
        private void CaricaDatiCodice()
        {
            // Loaded only to set chkChiaveAssociata further down.
            Codice.ListaChiaviRFIDAssociate = impianto.db.GetListaChiaviByIdCodice(Codice.Id);
            // Each link carries the All and InsDis flags that are read back into the matching
            // slot's checkboxes.
            Codice.ListaTerminaliTelefoniciAssociati = impianto.db.GetListaTerminaliTelefoniciByIdCodiceo(Codice.Id);
            // Indexed by position: slots 1 to 12 read entries 3 to 14, so the list must hold at
            // least 15 entries, otherwise the indexer throws ArgumentOutOfRangeException. Entries
            // 0 to 2 are never read here.
            List<TerminaleTelefonico> tmptt = impianto.db.GetListaTerminaliTelefoniciImpianto();

            // Shared across slots; every enabled slot reassigns it through Find before reading it,
            // so a value left over from an earlier slot is never used.
            TerminaleTelefonico ttTmp = null;

            // Runs i from 3 to 15, but the switch has cases only for 3 to 14, so i = 15 matches
            // nothing and touches no entry. Index i fills slot i - 2: for example, i = 7 fills
            // tbxOpz5, chkOpzAll5 and chkOpzInsDis5.
            for (int i = 3; i < 16; i++)
            {
                switch (i)
                {
                    // Slot 1 from entry 3. An enabled terminal shows its number and copies the
                    // code's All and InsDis flags for it; a disabled terminal shows its number
                    // with both boxes cleared and locked.
                    case 3:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz1.Text = tmptt[i].NumTel;
                            // Find runs synchronously, so the lambda reads the current i; it
                            // returns null when the code has no link to this terminal, and both
                            // boxes are then unchecked.
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll1.Checked = ttTmp.All;
                                chkOpzInsDis1.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll1.Checked = false;
                                chkOpzInsDis1.Checked = false;
                            }
                        }
                        else
                        {
                            // The number is still shown so the slot layout stays the same whether
                            // or not the terminal is enabled.
                            tbxOpz1.Text = tmptt[i].NumTel;
                            chkOpzAll1.Checked = false;
                            chkOpzInsDis1.Checked = false;
                            // Nothing in this form enables these boxes again; on save,
                            // btnConferma_Click dissociates a disabled terminal whatever these
                            // boxes hold.
                            chkOpzAll1.Enabled = false;
                            chkOpzInsDis1.Enabled = false;
                        }
                        break;

                    // Slot 2 from entry 4, with the same rules as slot 1.
                    case 4:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz2.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll2.Checked = ttTmp.All;
                                chkOpzInsDis2.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll2.Checked = false;
                                chkOpzInsDis2.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz2.Text = tmptt[i].NumTel;
                            chkOpzAll2.Checked = false;
                            chkOpzInsDis2.Checked = false;
                            chkOpzAll2.Enabled = false;
                            chkOpzInsDis2.Enabled = false;
                        }
                        break;

                    // Slot 3 from entry 5.
                    case 5:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz3.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll3.Checked = ttTmp.All;
                                chkOpzInsDis3.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll3.Checked = false;
                                chkOpzInsDis3.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz3.Text = tmptt[i].NumTel;
                            chkOpzAll3.Checked = false;
                            chkOpzInsDis3.Checked = false;
                            chkOpzAll3.Enabled = false;
                            chkOpzInsDis3.Enabled = false;
                        }
                        break;

                    // Slot 4 from entry 6, the first box in the second column of the terminal
                    // group.
                    case 6:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz4.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll4.Checked = ttTmp.All;
                                chkOpzInsDis4.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll4.Checked = false;
                                chkOpzInsDis4.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz4.Text = tmptt[i].NumTel;
                            chkOpzAll4.Checked = false;
                            chkOpzInsDis4.Checked = false;
                            chkOpzAll4.Enabled = false;
                            chkOpzInsDis4.Enabled = false;
                        }
                        break;

                    // Slot 5 from entry 7.
                    case 7:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz5.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll5.Checked = ttTmp.All;
                                chkOpzInsDis5.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll5.Checked = false;
                                chkOpzInsDis5.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz5.Text = tmptt[i].NumTel;
                            chkOpzAll5.Checked = false;
                            chkOpzInsDis5.Checked = false;
                            chkOpzAll5.Enabled = false;
                            chkOpzInsDis5.Enabled = false;
                        }
                        break;

                    // Slot 6 from entry 8.
                    case 8:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz6.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll6.Checked = ttTmp.All;
                                chkOpzInsDis6.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll6.Checked = false;
                                chkOpzInsDis6.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz6.Text = tmptt[i].NumTel;
                            chkOpzAll6.Checked = false;
                            chkOpzInsDis6.Checked = false;
                            chkOpzAll6.Enabled = false;
                            chkOpzInsDis6.Enabled = false;
                        }
                        break;

                    // Slot 7 from entry 9.
                    case 9:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz7.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll7.Checked = ttTmp.All;
                                chkOpzInsDis7.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll7.Checked = false;
                                chkOpzInsDis7.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz7.Text = tmptt[i].NumTel;
                            chkOpzAll7.Checked = false;
                            chkOpzInsDis7.Checked = false;
                            chkOpzAll7.Enabled = false;
                            chkOpzInsDis7.Enabled = false;
                        }
                        break;

                    // Slot 8 from entry 10.
                    case 10:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz8.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll8.Checked = ttTmp.All;
                                chkOpzInsDis8.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll8.Checked = false;
                                chkOpzInsDis8.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz8.Text = tmptt[i].NumTel;
                            chkOpzAll8.Checked = false;
                            chkOpzInsDis8.Checked = false;
                            chkOpzAll8.Enabled = false;
                            chkOpzInsDis8.Enabled = false;
                        }
                        break;

                    // Slot 9 from entry 11.
                    case 11:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz9.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll9.Checked = ttTmp.All;
                                chkOpzInsDis9.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll9.Checked = false;
                                chkOpzInsDis9.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz9.Text = tmptt[i].NumTel;
                            chkOpzAll9.Checked = false;
                            chkOpzInsDis9.Checked = false;
                            chkOpzAll9.Enabled = false;
                            chkOpzInsDis9.Enabled = false;
                        }
                        break;

                    // Slot 10 from entry 12.
                    case 12:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz10.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll10.Checked = ttTmp.All;
                                chkOpzInsDis10.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll10.Checked = false;
                                chkOpzInsDis10.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz10.Text = tmptt[i].NumTel;
                            chkOpzAll10.Checked = false;
                            chkOpzInsDis10.Checked = false;
                            chkOpzAll10.Enabled = false;
                            chkOpzInsDis10.Enabled = false;
                        }
                        break;

                    // Slot 11 from entry 13.
                    case 13:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz11.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll11.Checked = ttTmp.All;
                                chkOpzInsDis11.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll11.Checked = false;
                                chkOpzInsDis11.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz11.Text = tmptt[i].NumTel;
                            chkOpzAll11.Checked = false;
                            chkOpzInsDis11.Checked = false;
                            chkOpzAll11.Enabled = false;
                            chkOpzInsDis11.Enabled = false;
                        }
                        break;

                    // Slot 12 from entry 14, the highest index the loop reads.
                    case 14:
                        if (tmptt[i].Abilitato)
                        {
                            tbxOpz12.Text = tmptt[i].NumTel;
                            ttTmp = Codice.ListaTerminaliTelefoniciAssociati.Find(x => x.Id == tmptt[i].Id);
                            if (ttTmp != null)
                            {
                                chkOpzAll12.Checked = ttTmp.All;
                                chkOpzInsDis12.Checked = ttTmp.InsDis;
                            }
                            else
                            {
                                chkOpzAll12.Checked = false;
                                chkOpzInsDis12.Checked = false;
                            }
                        }
                        else
                        {
                            tbxOpz12.Text = tmptt[i].NumTel;
                            chkOpzAll12.Checked = false;
                            chkOpzInsDis12.Checked = false;
                            chkOpzAll12.Enabled = false;
                            chkOpzInsDis12.Enabled = false;
                        }
                        break;
                }
            }

            // Relies on ListaBlocchiDisponibili having been loaded in Load.
            RefreshBlocchi();
            chkAbilitato.Checked = Codice.Abilitato;
            // Derived from the key list rather than from a stored flag: 0 keys leaves it
            // unchecked, 1 or more checks it.
            chkChiaveAssociata.Checked = (Codice.ListaChiaviRFIDAssociate.Count > 0);
            chkCodiceAutomatico.Checked = Codice.CodiceAutomatico;
            chkCodiceScenario.Checked = Codice.CodiceScenario;
            tbxDescrizione.Text = Codice.Descrizione;
            chkApp.Checked = Codice.CodiceApp;

            // Splits the stored PIN into characters, one per digit box.
            char[] digits = Codice.CodicePin.ToCharArray();
            // Shorter PINs are padded on the right with "0": "57" gives boxes 5, 7, 0, 0. Any
            // length of 0 or above 4 falls to default.
            switch (digits.Length)
            {
                // Each assignment that changes a box's text raises that box's TextChanged handler.
                // For a digit, the handler moves focus to the next box, and after the fourth box
                // focus ends on tbxDescrizione. A non-digit in the stored PIN would instead
                // trigger the digit warning from that handler.
                case 1:
                    tbxCod_1_digit.Text = string.Format("{0}", digits[0]);
                    tbxCod_2_digit.Text = "0";
                    tbxCod_3_digit.Text = "0";
                    tbxCod_4_digit.Text = "0";
                    break;

                case 2:
                    tbxCod_1_digit.Text = string.Format("{0}", digits[0]);
                    tbxCod_2_digit.Text = string.Format("{0}", digits[1]);
                    tbxCod_3_digit.Text = "0";
                    tbxCod_4_digit.Text = "0";
                    break;

                case 3:
                    tbxCod_1_digit.Text = string.Format("{0}", digits[0]);
                    tbxCod_2_digit.Text = string.Format("{0}", digits[1]);
                    tbxCod_3_digit.Text = string.Format("{0}", digits[2]);
                    tbxCod_4_digit.Text = "0";
                    break;

                case 4:
                    tbxCod_1_digit.Text = string.Format("{0}", digits[0]);
                    tbxCod_2_digit.Text = string.Format("{0}", digits[1]);
                    tbxCod_3_digit.Text = string.Format("{0}", digits[2]);
                    tbxCod_4_digit.Text = string.Format("{0}", digits[3]);
                    break;

                // Reached for an empty PIN or one like "12345". After the warning all four boxes
                // hold 0, which VerificaDatiCodice rejects as "0000" if the user saves without
                // changing them.
                default:
                    MessageBox.Show("Codice non valido !", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCod_1_digit.Text = "0";
                    tbxCod_2_digit.Text = "0";
                    tbxCod_3_digit.Text = "0";
                    tbxCod_4_digit.Text = "0";
                    break;
            }
            // Assigning Checked raises chkGenerale_CheckedChanged only when the value differs from
            // the current one. For a general code, that runs the associate-all handler, which
            // saves the code from the boxes, so it comes after every box is filled.
            chkGenerale.Checked = Codice.IsGenerale;
        }

        /// <summary>
        /// Rebuilds both block lists from the database and rebinds both grids, so the grids match
        /// the stored links after every association change. Blocks are matched by Id, not by
        /// reference, because the two lists come from separate database calls.
        /// </summary>
        private void RefreshBlocchi()
        {
            // Fresh lists on every call; the binding sources are then pointed at the new objects
            // instead of being cleared and refilled.
            ListaBlocchiAssociati = new List<BloccoSicurezza>();
            ListaBlocchiDaAssociare = new List<BloccoSicurezza>();
            ListaBlocchiAssociati.AddRange(impianto.db.GetListaBlocchiSicurezzaCodice(Codice.Id));
            tbxCountAssociati.Text = ListaBlocchiAssociati.Count.ToString();
            // Example: with A, B and C available and B linked, the left grid shows A and C, the
            // right grid shows B, and the count reads 1. A linked block missing from the available
            // list appears only on the right.
            foreach (BloccoSicurezza bs in ListaBlocchiDisponibili)
            {
                BloccoSicurezza bsa = ListaBlocchiAssociati.Find(x => x.Id == bs.Id);
                if (bsa == null)
                    ListaBlocchiDaAssociare.Add(bs);
            }

            // Setting the binding source's DataSource to the new list is what makes the grid show
            // it; the grid's DataSource is set again and the grid is repainted.
            bloccoSicurezzaDaAssociareBindingSource.DataSource = ListaBlocchiDaAssociare;
            dgvListaBlocchiDaAssociare.DataSource = bloccoSicurezzaDaAssociareBindingSource;
            dgvListaBlocchiDaAssociare.Refresh();

            bloccoSicurezzaAssociatiBindingSource.DataSource = ListaBlocchiAssociati;
            dgvListaBlocchiAssociati.DataSource = bloccoSicurezzaAssociatiBindingSource;
            dgvListaBlocchiAssociati.Refresh();
        }

        /// <summary>
        /// Selects the whole text on entry, so the next key typed replaces the digit instead of
        /// being added after it. This helps keep each box at one character, which the length-4
        /// check in VerificaDatiCodice relies on.
        /// </summary>
        private void tbxCod_1_digit_Enter(object sender, EventArgs e)
        {
            tbxCod_1_digit.Select(0, tbxCod_1_digit.Text.Length);
        }

        /// <summary>
        /// Same select-all as box 1.
        /// </summary>
        private void tbxCod_2_digit_Enter(object sender, EventArgs e)
        {
            tbxCod_2_digit.Select(0, tbxCod_2_digit.Text.Length);
        }

        /// <summary>
        /// Same select-all as box 1.
        /// </summary>
        private void tbxCod_3_digit_Enter(object sender, EventArgs e)
        {
            tbxCod_3_digit.Select(0, tbxCod_3_digit.Text.Length);
        }

        /// <summary>
        /// Same select-all as box 1.
        /// </summary>
        private void tbxCod_4_digit_Enter(object sender, EventArgs e)
        {
            tbxCod_4_digit.Select(0, tbxCod_4_digit.Text.Length);
        }

        /// <summary>
        /// Prevents the box from being left empty, for example after deleting its digit and tabbing
        /// away: it warns and pulls focus back, so GeneraCodice normally sees four characters.
        /// </summary>
        private void tbxCod_1_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCod_1_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbxCod_1_digit.Focus();
                this.ActiveControl = tbxCod_1_digit;
            }
        }

        /// <summary>
        /// Same empty-box check as box 1.
        /// </summary>
        private void tbxCod_2_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCod_2_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbxCod_2_digit.Focus();
                this.ActiveControl = tbxCod_2_digit;
            }
        }

        /// <summary>
        /// Same empty-box check as box 1.
        /// </summary>
        private void tbxCod_3_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCod_3_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbxCod_3_digit.Focus();
                this.ActiveControl = tbxCod_3_digit;
            }
        }

        /// <summary>
        /// Same empty-box check as box 1.
        /// </summary>
        private void tbxCod_4_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCod_4_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbxCod_4_digit.Focus();
                this.ActiveControl = tbxCod_4_digit;
            }
        }

        /// <summary>
        /// Links the blocks selected in the left grid to the code, writing each link to the
        /// database immediately. The code row must exist first, so VerificaDatiCodice validates the
        /// form and VerificaCodice inserts or updates the row, giving Codice.Id a value to link to.
        /// </summary>
        private void btnAssocia_Click(object sender, EventArgs e)
        {
            // se sono nel caso di un codice in editmode
            if (Codice.Id > 0)
            {
                // For a code that is already stored, nothing is validated or saved unless at least
                // one row is selected.
                if (dgvListaBlocchiDaAssociare.SelectedRows != null)
                {
                    if (dgvListaBlocchiDaAssociare.SelectedRows.Count > 0)
                    {
                        // A failed check has already shown its warning; in that case nothing is
                        // saved and nothing is linked.
                        if (VerificaDatiCodice())
                        {
                            // Takes the update branch, because Id > 0, and saves the current boxes
                            // before linking.
                            VerificaCodice();
                            // DataBoundItem is the BloccoSicurezza behind each row. All links are
                            // written before RefreshBlocchi, because rebinding the grid replaces
                            // the rows this loop indexes.
                            for (int x = 0; x < dgvListaBlocchiDaAssociare.SelectedRows.Count; x++)
                            {
                                BloccoSicurezza bs = (BloccoSicurezza)dgvListaBlocchiDaAssociare.SelectedRows[x].DataBoundItem;
                                impianto.db.AssociaBloccoSicurezzaCodice(bs.Id, Codice.Id);
                            }
                            RefreshBlocchi();
                        }
                    }
                }
            }
            else
            {
                // se sono nel caso di un nuovo codice
                if (VerificaDatiCodice())
                {
                    // For a new code, the record is validated and inserted before the selection is
                    // checked, so pressing > with nothing selected still creates the row.
                    // Codice.Id is then above 0, and later clicks take the first branch.
                    VerificaCodice();
                    if (dgvListaBlocchiDaAssociare.SelectedRows != null)
                    {
                        if (dgvListaBlocchiDaAssociare.SelectedRows.Count > 0)
                        {
                            // This second call takes the update branch, because the call just
                            // above has already set Id.
                            VerificaCodice();
                            for (int x = 0; x < dgvListaBlocchiDaAssociare.SelectedRows.Count; x++)
                            {
                                BloccoSicurezza bs = (BloccoSicurezza)dgvListaBlocchiDaAssociare.SelectedRows[x].DataBoundItem;
                                impianto.db.AssociaBloccoSicurezzaCodice(bs.Id, Codice.Id);
                            }
                            RefreshBlocchi();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as btnAssocia_Click, but over every row of the left grid. It also runs through
        /// chkGenerale_CheckedChanged when the general box is ticked, including when
        /// CaricaDatiCodice sets that box on load.
        /// </summary>
        private void btnAssociaTutti_Click(object sender, EventArgs e)
        {
            // se sono nel caso di un codice in editmode
            if (Codice.Id > 0)
            {
                if (dgvListaBlocchiDaAssociare.Rows != null)
                {
                    // In edit mode an empty left grid skips validation and saving entirely.
                    if (dgvListaBlocchiDaAssociare.Rows.Count > 0)
                    {
                        if (VerificaDatiCodice())
                        {
                            VerificaCodice();
                            // AllowUserToAddRows is false, so the grid has no placeholder new row
                            // and every row has a bound block.
                            for (int x = 0; x < dgvListaBlocchiDaAssociare.Rows.Count; x++)
                            {
                                BloccoSicurezza bs = (BloccoSicurezza)dgvListaBlocchiDaAssociare.Rows[x].DataBoundItem;
                                impianto.db.AssociaBloccoSicurezzaCodice(bs.Id, Codice.Id);
                            }
                            RefreshBlocchi();
                        }
                    }
                }
            }
            else
            {
                // se sono nel caso di un nuovo codice
                if (VerificaDatiCodice())
                {
                    // The new-code branch inserts the record even when the left grid is empty.
                    VerificaCodice();
                    if (dgvListaBlocchiDaAssociare.Rows != null)
                    {
                        if (dgvListaBlocchiDaAssociare.Rows.Count > 0)
                        {
                            VerificaCodice();
                            for (int x = 0; x < dgvListaBlocchiDaAssociare.Rows.Count; x++)
                            {
                                BloccoSicurezza bs = (BloccoSicurezza)dgvListaBlocchiDaAssociare.Rows[x].DataBoundItem;
                                impianto.db.AssociaBloccoSicurezzaCodice(bs.Id, Codice.Id);
                            }
                            RefreshBlocchi();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the links for the rows selected in the right grid. Unlike the associate
        /// handlers, it neither validates nor saves the code first; it uses whatever Codice.Id
        /// currently holds.
        /// </summary>
        private void btnDissocia_Click(object sender, EventArgs e)
        {
            if (dgvListaBlocchiAssociati.SelectedRows != null)
            {
                if (dgvListaBlocchiAssociati.SelectedRows.Count > 0)
                {
                    // The database calls finish before RefreshBlocchi rebinds the grid, so the
                    // selection being read stays intact.
                    for (int x = 0; x < dgvListaBlocchiAssociati.SelectedRows.Count; x++)
                    {
                        BloccoSicurezza bs = (BloccoSicurezza)dgvListaBlocchiAssociati.SelectedRows[x].DataBoundItem;
                        impianto.db.DissociaBloccoSicurezzaCodice(bs.Id, Codice.Id);
                    }
                    RefreshBlocchi();
                }
            }
        }

        /// <summary>
        /// Removes the link for every row of the right grid; it also runs when the general box is
        /// unticked.
        /// </summary>
        private void btnDissociaTutti_Click(object sender, EventArgs e)
        {
            if (dgvListaBlocchiAssociati.Rows != null)
            {
                if (dgvListaBlocchiAssociati.Rows.Count > 0)
                {
                    // Reads every row before RefreshBlocchi rebuilds them.
                    for (int x = 0; x < dgvListaBlocchiAssociati.Rows.Count; x++)
                    {
                        BloccoSicurezza bs = (BloccoSicurezza)dgvListaBlocchiAssociati.Rows[x].DataBoundItem;
                        impianto.db.DissociaBloccoSicurezzaCodice(bs.Id, Codice.Id);
                    }
                    RefreshBlocchi();
                }
            }
        }

        /// <summary>
        /// Validates once, copies every field into Codice (including the scenario and app flags),
        /// inserts the row when Id == 0 or updates it otherwise, and rebuilds the terminal links
        /// from the twelve slots. Block links are not touched here, because the arrow buttons have
        /// already written them.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Computed once and reused for the chosen branch and for the final close check.
            bool datiOk = VerificaDatiCodice();
            if (Codice.Id == 0)
            {
                if (datiOk)
                {
                    Codice.IdImpianto = IdImpianto;
                    Codice.Descrizione = tbxDescrizione.Text;
                    Codice.Abilitato = chkAbilitato.Checked;
                    // The PIN is the concatenation of the four boxes, already checked by
                    // VerificaDatiCodice.
                    Codice.CodicePin = GeneraCodice();
                    Codice.IsGenerale = chkGenerale.Checked;
                    Codice.CodiceAutomatico = chkCodiceAutomatico.Checked;
                    Codice.CodiceScenario = chkCodiceScenario.Checked;
                    Codice.CodiceApp = chkApp.Checked;
                    // The value returned by the insert becomes Id; the terminal calls below and
                    // the final Id > 0 test both depend on it.
                    Codice.Id = impianto.db.AddCodiceAccesso(Codice);

                    // Read fresh, with the same positional layout as in CaricaDatiCodice: entry i
                    // drives slot i - 2.
                    List<TerminaleTelefonico> tmptt = impianto.db.GetListaTerminaliTelefoniciImpianto();
                    // Clears every terminal link of the code first, so the loop rebuilds them
                    // purely from the checkboxes; a slot's earlier flags do not carry over.
                    impianto.db.DissociaTerminaliTelefoniciCodice(Codice.Id);

                    // Same index range as the load loop; i = 15 again matches no case.
                    for (int i = 3; i < 16; i++)
                    {
                        TerminaleTelefonico tt = tmptt[i];
                        // A null entry is replaced by a new TerminaleTelefonico, whose own
                        // Abilitato and Id then choose the branch.
                        if (tt == null)
                            tt = new TerminaleTelefonico();

                        switch (i)
                        {
                            case 3:
                                // An enabled terminal always gets a link carrying the slot's All
                                // and InsDis states, even when both are unchecked; a disabled one
                                // gets a dissociate call instead.
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll1.Checked, chkOpzInsDis1.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            // Slot 2, entry 4, same rule.
                            case 4:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll2.Checked, chkOpzInsDis2.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 5:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll3.Checked, chkOpzInsDis3.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 6:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll4.Checked, chkOpzInsDis4.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 7:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll5.Checked, chkOpzInsDis5.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 8:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll6.Checked, chkOpzInsDis6.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 9:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll7.Checked, chkOpzInsDis7.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            // Slot 8, entry 10, same rule.
                            case 10:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll8.Checked, chkOpzInsDis8.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 11:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll9.Checked, chkOpzInsDis9.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 12:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll10.Checked, chkOpzInsDis10.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 13:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll11.Checked, chkOpzInsDis11.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            // Slot 12, entry 14, the last slot written.
                            case 14:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll12.Checked, chkOpzInsDis12.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // Same field copy as the insert branch, but it updates the existing row and leaves
                // Id unchanged; this branch also covers any negative Id.
                if (datiOk)
                {
                    Codice.IdImpianto = IdImpianto;
                    Codice.Descrizione = tbxDescrizione.Text;
                    Codice.Abilitato = chkAbilitato.Checked;
                    Codice.CodicePin = GeneraCodice();
                    Codice.IsGenerale = chkGenerale.Checked;
                    Codice.CodiceAutomatico = chkCodiceAutomatico.Checked;
                    Codice.CodiceScenario = chkCodiceScenario.Checked;
                    Codice.CodiceApp = chkApp.Checked;
                    impianto.db.UpdateCodiceAccesso(Codice);

                    List<TerminaleTelefonico> tmptt = impianto.db.GetListaTerminaliTelefoniciImpianto();
                    // Terminal links are cleared and rebuilt here exactly as in the insert branch.
                    impianto.db.DissociaTerminaliTelefoniciCodice(Codice.Id);

                    for (int i = 3; i < 16; i++)
                    {
                        TerminaleTelefonico tt = tmptt[i];
                        if (tt == null)
                            tt = new TerminaleTelefonico();

                        switch (i)
                        {
                            case 3:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll1.Checked, chkOpzInsDis1.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 4:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll2.Checked, chkOpzInsDis2.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 5:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll3.Checked, chkOpzInsDis3.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 6:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll4.Checked, chkOpzInsDis4.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 7:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll5.Checked, chkOpzInsDis5.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 8:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll6.Checked, chkOpzInsDis6.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 9:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll7.Checked, chkOpzInsDis7.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 10:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll8.Checked, chkOpzInsDis8.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 11:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll9.Checked, chkOpzInsDis9.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 12:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll10.Checked, chkOpzInsDis10.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 13:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll11.Checked, chkOpzInsDis11.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;

                            case 14:
                                if (tt.Abilitato)
                                {
                                    impianto.db.AssociaTerminaleTelefonicoCodice(tt.Id, Codice.Id, chkOpzAll12.Checked, chkOpzInsDis12.Checked);
                                }
                                else
                                {
                                    impianto.db.DissociaTerminaleTelefonicoCodice(tt.Id, Codice.Id);
                                }
                                break;
                        }
                    }
                }
            }

            // Closes only when validation passed and the code has a positive Id; an insert that
            // yields 0 or less leaves the form open.
            if (datiOk && Codice.Id > 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing one warning and
        /// returning false; it returns true only when every check passes. It has a side effect: an
        /// empty description is filled with "CODICE" in the box itself. The order is description,
        /// empty PIN, length, "0000", lookup, duplicate.
        /// </summary>
        private bool VerificaDatiCodice()
        {
            // se non inserita una descrizione viene messo il ggeneriuco nome CODICE
            if (string.IsNullOrEmpty(tbxDescrizione.Text))
                tbxDescrizione.Text = "CODICE";

            if (string.IsNullOrEmpty(tbxDescrizione.Text))
            {
                MessageBox.Show("Inserire la descrizione", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (string.IsNullOrEmpty(GeneraCodice()))
            {
                // Reached only when all four boxes are empty.
                MessageBox.Show("Inserire il codice", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (GeneraCodice().Length != 4)
            {
                // Catches, for example, "123" when one box is empty, or "12345" when a box holds
                // two characters.
                MessageBox.Show("Codice non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (GeneraCodice().Equals("0000"))
            {
                // Also catches the all-zero boxes that CaricaDatiCodice sets for an unreadable
                // stored PIN.
                MessageBox.Show("Codice 0000 non valido" + Environment.NewLine + "Inserire un codice valido.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (impianto.db.GetCodiceDiAccessoByCode(GeneraCodice()) == null)
            {
                // A null lookup result counts as a failure, so passing needs a non-null result
                // whose Id is 0 or less, or equal to Codice.Id. The lookup runs again for each of
                // the following comparisons.
                MessageBox.Show("Errore inserimento nuovo codice." + Environment.NewLine + "Verificare i dati inseriti e riprovare", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (impianto.db.GetCodiceDiAccessoByCode(GeneraCodice()).Id > 0 && impianto.db.GetCodiceDiAccessoByCode(GeneraCodice()).Id != Codice.Id)
            {
                // An existing code with the same PIN blocks the save unless it is the code being
                // edited.
                MessageBox.Show("Codice " + GeneraCodice() + " già esistente" + Environment.NewLine + "Modificare il codice e riprovare", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // For example, editing code 5 with a PIN the lookup returns as Id 8 ends here,
                // while a result of Id 5 or Id 0 passes.
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Plain concatenation of the four boxes' raw text with no trimming or checks; every caller
        /// gets a fresh read of the boxes.
        /// </summary>
        private string GeneraCodice()
        {
            return tbxCod_1_digit.Text + tbxCod_2_digit.Text + tbxCod_3_digit.Text + tbxCod_4_digit.Text;
        }

        /// <summary>
        /// Makes sure the code row exists and matches the boxes before block links are written. It
        /// copies the description, enabled, PIN, general and automatic values; the scenario and app
        /// flags are written only by btnConferma_Click, so here they keep whatever Codice already
        /// held.
        /// </summary>
        private void VerificaCodice()
        {
            // Guards the case where Codice was never set, even though Load normally creates it.
            if (Codice == null)
                Codice = new CodiciDiAccesso();

            if (Codice.Id <= 0)
            {
                Codice.IdImpianto = IdImpianto;
                Codice.Descrizione = tbxDescrizione.Text;
                Codice.Abilitato = chkAbilitato.Checked;
                Codice.CodicePin = GeneraCodice();
                Codice.IsGenerale = chkGenerale.Checked;
                Codice.CodiceAutomatico = chkCodiceAutomatico.Checked;
                // Inserts and stores the new Id, so a second call on the same form updates instead
                // of inserting again.
                Codice.Id = impianto.db.AddCodiceAccesso(Codice);
            }
            else
            {
                Codice.IdImpianto = IdImpianto;
                Codice.Descrizione = tbxDescrizione.Text;
                Codice.Abilitato = chkAbilitato.Checked;
                Codice.CodicePin = GeneraCodice();
                Codice.IsGenerale = chkGenerale.Checked;
                Codice.CodiceAutomatico = chkCodiceAutomatico.Checked;
                // Saves the same fields over the existing row.
                impianto.db.UpdateCodiceAccesso(Codice);
            }
        }

        /// <summary>
        /// A digit moves focus on to box 2, which gives automatic advance while typing the PIN. Any
        /// non-digit anywhere in the text triggers a warning and drops the last character.
        /// </summary>
        private void tbxCod_1_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCod_1_digit.Text))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(tbxCod_1_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Removing a character changes Text, so this handler runs again. A pasted "a5"
                    // gives a warning and "a", then another warning and "", and then stops. Length
                    // - 1 is always valid because the text is known to be non-empty here.
                    tbxCod_1_digit.Text = tbxCod_1_digit.Text.Remove(tbxCod_1_digit.Text.Length - 1);
                }
                else
                {
                    // Setting both Focus and ActiveControl moves input to box 2, whose Enter
                    // handler selects its digit so the next key replaces it.
                    tbxCod_2_digit.Focus();
                    this.ActiveControl = tbxCod_2_digit;
                }
            }
        }

        /// <summary>
        /// Same check and automatic advance as box 1, moving on to box 3.
        /// </summary>
        private void tbxCod_2_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCod_2_digit.Text))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(tbxCod_2_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    tbxCod_2_digit.Text = tbxCod_2_digit.Text.Remove(tbxCod_2_digit.Text.Length - 1);
                }
                else
                {
                    tbxCod_3_digit.Focus();
                    this.ActiveControl = tbxCod_3_digit;
                }
            }
        }

        /// <summary>
        /// Same check and automatic advance, moving on to box 4.
        /// </summary>
        private void tbxCod_3_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCod_3_digit.Text))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(tbxCod_3_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    tbxCod_3_digit.Text = tbxCod_3_digit.Text.Remove(tbxCod_3_digit.Text.Length - 1);
                }
                else
                {
                    tbxCod_4_digit.Focus();
                    this.ActiveControl = tbxCod_4_digit;
                }
            }
        }

        /// <summary>
        /// Last digit box; a valid digit moves focus on to the description.
        /// </summary>
        private void tbxCod_4_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCod_4_digit.Text))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(tbxCod_4_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    tbxCod_4_digit.Text = tbxCod_4_digit.Text.Remove(tbxCod_4_digit.Text.Length - 1);
                }
                else
                {
                    tbxDescrizione.Focus();
                    this.ActiveControl = tbxDescrizione;
                }
            }
        }

        /// <summary>
        /// Ticking links every available block and unticking removes every link, both through
        /// PerformClick, so the same validation and save steps run as when the buttons are clicked.
        /// It also fires from CaricaDatiCodice whenever the loaded value differs from the box's
        /// current state.
        /// </summary>
        private void chkGenerale_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGenerale.Checked)
            {
                btnAssociaTutti.PerformClick();
            }
            else
            {
                btnDissociaTutti.PerformClick();
            }
        }

        /// <summary>
        /// Opens the help document in a separate non-modal window, so this form stays usable while
        /// the help is open.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm form = new HelpForm();
            // The path is built from the program's startup folder plus a help subfolder; HelpForm
            // is given the path through its Path property.
            form.Path = Application.StartupPath + "\\help\\Programmazione_Codici_e_Chiavi.pdf";

            form.Show();
            form.TopMost = true;
        }
    }
}
