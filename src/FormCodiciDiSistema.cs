/*
 * Edits the four four-digit PINs of a system: master, installer, user and weekly programming. They
 * are held in ListaCodici entries 0 to 3 and stored through impianto.db. On load each PIN is read
 * from the database and split one character per text box. Each box checks its text on every
 * change, hands focus on along a fixed chain of boxes that ends at the save button, selects its
 * text on entry and refuses to be left empty. Saving joins the boxes back into four strings,
 * checks their length and writes the entries one by one through UpdateCodiceAccesso. UpdateAttesa
 * and CloseWindow let code on other threads update the status label or close the form through
 * Invoke.
 */
using NEXUS_NEW.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormCodiciDiSistema : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region Ambito Controlli esterni

        public int IdImpianto { get; set; }

        /// <summary>
        /// Must be assigned before the form loads. Load reads its Inizializzato flag, its Id and
        /// its db, and saving writes through the same db.
        /// </summary>
        public Impianto impianto { get; set; }

        public string CodiceMaster { get; set; }

        public string CodiceInstallatore { get; set; }

        public string CodiceUtente { get; set; }

        public string CodiceprogSettimanale { get; set; }

        /// <summary>
        /// Filled by Load from the database and expected to hold at least four entries, in the
        /// order master, installer, user, weekly programming. Both CaricaListaCodici and
        /// btnSalvaModifiche reach them by index 0 to 3. If the system is not initialised, Load
        /// leaves it untouched, so it is null unless a caller assigned it; the save handler checks
        /// for that.
        /// </summary>
        public List<CodiciDiAccesso> ListaCodici { get; set; }

        public delegate void UpdateAttesaDelegate(String val);

        /// <summary>
        /// Writes a status message to the red label below the codes and can be called from any
        /// thread. Off the UI thread it re-enters itself through Invoke, and that call runs the
        /// else branch on the UI thread. Every exception is swallowed, including one from Invoke
        /// when the form's handle no longer exists, so a failed update is silent.
        /// </summary>
        public void UpdateAttesa(String Valore)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    UpdateAttesaDelegate Update = UpdateAttesa;
                    try { this.Invoke(Update, new object[] { Valore }); } catch { }
                }
                else
                {
                    this.lblAttendere.Text = Valore;
                    // Refresh repaints the label at once, so the message appears even if the UI
                    // thread stays busy before returning to its message loop.
                    this.lblAttendere.Refresh();
                }
            }
            catch
            { }
        }

        public delegate void CloseDelagate();

        /// <summary>
        /// Closes the client connection and ends the dialog. From another thread it marshals itself
        /// onto the UI thread with Invoke, which blocks the calling thread until the UI-thread run
        /// has finished.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                // The delegate is built before the thread check so that the Invoke below re-enters
                // this same method, which then takes the else branch on the UI thread.
                CloseDelagate methodDelegate = new CloseDelagate(CloseWindow);

                if (this.InvokeRequired)
                {
                    // It's on a different thread, so use Invoke
                    this.Invoke(methodDelegate);
                }
                else
                {
                    // It's on the same thread, no need for Invoke
                    try
                    {
                        // A failure while closing the client is ignored, so the dialog result
                        // below is still set and the form still closes.
                        AsynchronousClient.ClientClose();
                    }
                    catch { }
                    // Setting DialogResult closes a form opened with ShowDialog and hands OK to
                    // the caller. DoEvents then lets pending window messages, such as the close,
                    // be processed before this method returns.
                    this.DialogResult = DialogResult.OK;
                    Application.DoEvents();
                }
            }
            catch
            { }
        }


        #endregion

        public FormCodiciDiSistema()
        {
            InitializeComponent();
        }

        private void FormCodiciDiSistema_Load(object sender, EventArgs e)
        {
            // Without an initialised configuration nothing is read: the boxes keep the placeholder
            // digits set in the designer and ListaCodici is left as it was.
            if (impianto.Inizializzato)
            {
                ListaCodici = impianto.db.GetListaCodiciDiAccessoImpianto(impianto.Id);

                // Each assignment inside that changes a box's text raises that box's TextChanged
                // handler. That handler makes the next box of the chain the active control, so
                // loading walks focus along the chain.
                CaricaListaCodici();
            }
            else
            {
                MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Focus is set here, after loading, because the text assignments above may have moved
            // it down the chain. ActiveControl is assigned as well because Focus alone does not
            // take effect while the form is not yet visible during Load.
            tbxCodMaster_1_digit.Focus();
            this.ActiveControl = tbxCodMaster_1_digit;
        }

        /// <summary>
        /// Splits each stored PIN into characters and puts characters 0 to 3 into the four boxes of
        /// its row. For example, a PIN "5071" in entry 1 fills the installer boxes with 5, 0, 7 and
        /// 1. It needs at least four entries in ListaCodici and at least four characters in each
        /// PIN; anything shorter throws an out-of-range exception. Characters past the fourth are
        /// not shown.
        /// </summary>
        private void CaricaListaCodici()
        {
            //CODICE MASTER
            char[] CodArray = ListaCodici[0].CodicePin.ToCharArray();
            // string.Format turns the single char into a one-character string for the text box.
            tbxCodMaster_1_digit.Text = string.Format("{0}", CodArray[0]);
            tbxCodMaster_2_digit.Text = string.Format("{0}", CodArray[1]);
            tbxCodMaster_3_digit.Text = string.Format("{0}", CodArray[2]);
            tbxCodMaster_4_digit.Text = string.Format("{0}", CodArray[3]);

            //CODICE INSTALLATORE
            char[] CodInstallArray = ListaCodici[1].CodicePin.ToCharArray();
            tbxCodInstall_1_digit.Text = string.Format("{0}", CodInstallArray[0]);
            tbxCodInstall_2_digit.Text = string.Format("{0}", CodInstallArray[1]);
            tbxCodInstall_3_digit.Text = string.Format("{0}", CodInstallArray[2]);
            tbxCodInstall_4_digit.Text = string.Format("{0}", CodInstallArray[3]);

            //CODICE UTENTE
            char[] CodUtenteArray = ListaCodici[2].CodicePin.ToCharArray();
            tbxCodUtente_1_digit.Text = string.Format("{0}", CodUtenteArray[0]);
            tbxCodUtente_2_digit.Text = string.Format("{0}", CodUtenteArray[1]);
            tbxCodUtente_3_digit.Text = string.Format("{0}", CodUtenteArray[2]);
            tbxCodUtente_4_digit.Text = string.Format("{0}", CodUtenteArray[3]);

            //CODICE PROGSETTIMANALE
            char[] CodProgSettArray = ListaCodici[3].CodicePin.ToCharArray();
            tbxCodProgSettimanale_1_digit.Text = string.Format("{0}", CodProgSettArray[0]);
            tbxCodProgSettimanale_2_digit.Text = string.Format("{0}", CodProgSettArray[1]);
            tbxCodProgSettimanale_3_digit.Text = string.Format("{0}", CodProgSettArray[2]);
            tbxCodProgSettimanale_4_digit.Text = string.Format("{0}", CodProgSettArray[3]);


        }

        /// <summary>
        /// Closes the form with OK and writes nothing; box contents not yet saved with the Modifica
        /// button are not kept anywhere.
        /// </summary>
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        #region Gestione Controlli interni

        /// <summary>
        /// All sixteen TextChanged handlers follow this pattern. The regex matches when any
        /// character of the text is not a digit. In that case the last character is cut off, which
        /// raises TextChanged again on the shorter text. Typing "a" over a selected "1" gives "a";
        /// the handler cuts it to "", the re-raised call does nothing on empty text, and focus
        /// stays in this box. Text made only of digits, even a pasted "12", moves focus to the next
        /// box.
        /// </summary>
        private void tbxCodMaster_1_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodMaster_1_digit.Text))
            {
                if (Regex.IsMatch(tbxCodMaster_1_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The text is known to be non-empty here, so Length - 1 is at least 0. Only
                    // the last character is dropped, whichever character was the non-digit.
                    tbxCodMaster_1_digit.Text = tbxCodMaster_1_digit.Text.Remove(tbxCodMaster_1_digit.Text.Length - 1);
                }
                else
                {
                    // The next box's Enter handler selects its current digit, so the following
                    // keystroke replaces it rather than being appended.
                    tbxCodMaster_2_digit.Focus();
                    this.ActiveControl = tbxCodMaster_2_digit;
                }
            }
        }

        private void tbxCodMaster_2_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodMaster_2_digit.Text))
            {
                if (Regex.IsMatch(tbxCodMaster_2_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodMaster_2_digit.Text = tbxCodMaster_2_digit.Text.Remove(tbxCodMaster_2_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodMaster_3_digit.Focus();
                    this.ActiveControl = tbxCodMaster_3_digit;
                }
            }
        }

        private void tbxCodMaster_3_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodMaster_3_digit.Text))
            {
                if (Regex.IsMatch(tbxCodMaster_3_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodMaster_3_digit.Text = tbxCodMaster_3_digit.Text.Remove(tbxCodMaster_3_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodMaster_4_digit.Focus();
                    this.ActiveControl = tbxCodMaster_4_digit;
                }
            }
        }

        private void tbxCodMaster_4_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodMaster_4_digit.Text))
            {
                if (Regex.IsMatch(tbxCodMaster_4_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodMaster_4_digit.Text = tbxCodMaster_4_digit.Text.Remove(tbxCodMaster_4_digit.Text.Length - 1);
                }
                else
                {
                    // The last master digit hands focus to the first installer box, so the chain
                    // runs row by row: master, installer, user, then weekly programming.
                    tbxCodInstall_1_digit.Focus();
                    this.ActiveControl = tbxCodInstall_1_digit;
                }
            }
        }

        private void tbxCodInstall_1_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodInstall_1_digit.Text))
            {
                if (Regex.IsMatch(tbxCodInstall_1_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodInstall_1_digit.Text = tbxCodInstall_1_digit.Text.Remove(tbxCodInstall_1_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodInstall_2_digit.Focus();
                    this.ActiveControl = tbxCodInstall_2_digit;
                }
            }
        }

        private void tbxCodInstall_2_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodInstall_2_digit.Text))
            {
                if (Regex.IsMatch(tbxCodInstall_2_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodInstall_2_digit.Text = tbxCodInstall_2_digit.Text.Remove(tbxCodInstall_2_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodInstall_3_digit.Focus();
                    this.ActiveControl = tbxCodInstall_3_digit;
                }
            }
        }

        private void tbxCodInstall_3_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodInstall_3_digit.Text))
            {
                if (Regex.IsMatch(tbxCodInstall_3_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodInstall_3_digit.Text = tbxCodInstall_3_digit.Text.Remove(tbxCodInstall_3_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodInstall_4_digit.Focus();
                    this.ActiveControl = tbxCodInstall_4_digit;
                }
            }
        }

        private void tbxCodInstall_4_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodInstall_4_digit.Text))
            {
                if (Regex.IsMatch(tbxCodInstall_4_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodInstall_4_digit.Text = tbxCodInstall_4_digit.Text.Remove(tbxCodInstall_4_digit.Text.Length - 1);
                }
                else
                {
                    // The last installer digit carries the chain on to the user row.
                    tbxCodUtente_1_digit.Focus();
                    this.ActiveControl = tbxCodUtente_1_digit;
                }
            }
        }

        private void tbxCodUtente_1_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodUtente_1_digit.Text))
            {
                if (Regex.IsMatch(tbxCodUtente_1_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodUtente_1_digit.Text = tbxCodUtente_1_digit.Text.Remove(tbxCodUtente_1_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodUtente_2_digit.Focus();
                    this.ActiveControl = tbxCodUtente_2_digit;
                }
            }
        }

        private void tbxCodUtente_2_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodUtente_2_digit.Text))
            {
                if (Regex.IsMatch(tbxCodUtente_2_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodUtente_2_digit.Text = tbxCodUtente_2_digit.Text.Remove(tbxCodUtente_2_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodUtente_3_digit.Focus();
                    this.ActiveControl = tbxCodUtente_3_digit;
                }
            }
        }

        private void tbxCodUtente_3_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodUtente_3_digit.Text))
            {
                if (Regex.IsMatch(tbxCodUtente_3_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodUtente_3_digit.Text = tbxCodUtente_3_digit.Text.Remove(tbxCodUtente_3_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodUtente_4_digit.Focus();
                    this.ActiveControl = tbxCodUtente_4_digit;
                }
            }
        }

        private void tbxCodUtente_4_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodUtente_4_digit.Text))
            {
                if (Regex.IsMatch(tbxCodUtente_4_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodUtente_4_digit.Text = tbxCodUtente_4_digit.Text.Remove(tbxCodUtente_4_digit.Text.Length - 1);
                }
                else
                {
                    // The last user digit carries the chain on to the weekly programming row.
                    tbxCodProgSettimanale_1_digit.Focus();
                    this.ActiveControl = tbxCodProgSettimanale_1_digit;
                }
            }
        }

        private void tbxCodProgSettimanale_1_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodProgSettimanale_1_digit.Text))
            {
                if (Regex.IsMatch(tbxCodProgSettimanale_1_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodProgSettimanale_1_digit.Text = tbxCodProgSettimanale_1_digit.Text.Remove(tbxCodProgSettimanale_1_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodProgSettimanale_2_digit.Focus();
                    this.ActiveControl = tbxCodProgSettimanale_2_digit;
                }
            }
        }

        private void tbxCodProgSettimanale_2_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodProgSettimanale_2_digit.Text))
            {
                if (Regex.IsMatch(tbxCodProgSettimanale_2_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodProgSettimanale_2_digit.Text = tbxCodProgSettimanale_2_digit.Text.Remove(tbxCodProgSettimanale_2_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodProgSettimanale_3_digit.Focus();
                    this.ActiveControl = tbxCodProgSettimanale_3_digit;
                }
            }
        }

        private void tbxCodProgSettimanale_3_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodProgSettimanale_3_digit.Text))
            {
                if (Regex.IsMatch(tbxCodProgSettimanale_3_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodProgSettimanale_3_digit.Text = tbxCodProgSettimanale_3_digit.Text.Remove(tbxCodProgSettimanale_3_digit.Text.Length - 1);
                }
                else
                {
                    tbxCodProgSettimanale_4_digit.Focus();
                    this.ActiveControl = tbxCodProgSettimanale_4_digit;
                }
            }
        }

        private void tbxCodProgSettimanale_4_digit_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbxCodProgSettimanale_4_digit.Text))
            {
                if (Regex.IsMatch(tbxCodProgSettimanale_4_digit.Text, "[^0-9]"))
                {
                    MessageBox.Show("Inserire solo numeri da 0 a 9.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbxCodProgSettimanale_4_digit.Text = tbxCodProgSettimanale_4_digit.Text.Remove(tbxCodProgSettimanale_4_digit.Text.Length - 1);
                }
                else
                {
                    // The last box of the chain hands focus to the save button instead of to
                    // another box, so after the sixteenth digit the next step is saving.
                    this.btnSalvaModifiche.Focus();
                    this.ActiveControl = this.btnSalvaModifiche;
                }
            }
        }

        /// <summary>
        /// Each of the sixteen Enter handlers is also wired to its box's Click event. Each one
        /// selects the whole text, so a typed digit replaces the current one instead of being added
        /// to it. This keeps each box at one character during normal typing and lets TextChanged
        /// move on after every keystroke.
        /// </summary>
        private void tbxCodMaster_1_digit_Enter(object sender, EventArgs e)
        {
            tbxCodMaster_1_digit.Select(0, tbxCodMaster_1_digit.Text.Length);
        }

        private void tbxCodMaster_2_digit_Enter(object sender, EventArgs e)
        {
            tbxCodMaster_2_digit.Select(0, tbxCodMaster_2_digit.Text.Length);
        }

        private void tbxCodMaster_3_digit_Enter(object sender, EventArgs e)
        {
            tbxCodMaster_3_digit.Select(0, tbxCodMaster_3_digit.Text.Length);
        }

        private void tbxCodMaster_4_digit_Enter(object sender, EventArgs e)
        {
            tbxCodMaster_4_digit.Select(0, tbxCodMaster_4_digit.Text.Length);
        }

        private void tbxCodInstall_1_digit_Enter(object sender, EventArgs e)
        {
            tbxCodInstall_1_digit.Select(0, tbxCodInstall_1_digit.Text.Length);
        }

        private void tbxCodInstall_2_digit_Enter(object sender, EventArgs e)
        {
            tbxCodInstall_2_digit.Select(0, tbxCodInstall_2_digit.Text.Length);
        }

        private void tbxCodInstall_3_digit_Enter(object sender, EventArgs e)
        {
            tbxCodInstall_3_digit.Select(0, tbxCodInstall_3_digit.Text.Length);
        }

        private void tbxCodInstall_4_digit_Enter(object sender, EventArgs e)
        {
            tbxCodInstall_4_digit.Select(0, tbxCodInstall_4_digit.Text.Length);
        }

        private void tbxCodUtente_1_digit_Enter(object sender, EventArgs e)
        {
            tbxCodUtente_1_digit.Select(0, tbxCodUtente_1_digit.Text.Length);
        }

        private void tbxCodUtente_2_digit_Enter(object sender, EventArgs e)
        {
            tbxCodUtente_2_digit.Select(0, tbxCodUtente_2_digit.Text.Length);
        }

        private void tbxCodUtente_3_digit_Enter(object sender, EventArgs e)
        {
            tbxCodUtente_3_digit.Select(0, tbxCodUtente_3_digit.Text.Length);
        }

        private void tbxCodUtente_4_digit_Enter(object sender, EventArgs e)
        {
            tbxCodUtente_4_digit.Select(0, tbxCodUtente_4_digit.Text.Length);
        }

        private void tbxCodProgSettimanale_1_digit_Enter(object sender, EventArgs e)
        {
            tbxCodProgSettimanale_1_digit.Select(0, tbxCodProgSettimanale_1_digit.Text.Length);
        }

        private void tbxCodProgSettimanale_2_digit_Enter(object sender, EventArgs e)
        {
            tbxCodProgSettimanale_2_digit.Select(0, tbxCodProgSettimanale_2_digit.Text.Length);
        }

        private void tbxCodProgSettimanale_3_digit_Enter(object sender, EventArgs e)
        {
            tbxCodProgSettimanale_3_digit.Select(0, tbxCodProgSettimanale_3_digit.Text.Length);
        }

        private void tbxCodProgSettimanale_4_digit_Enter(object sender, EventArgs e)
        {
            tbxCodProgSettimanale_4_digit.Select(0, tbxCodProgSettimanale_4_digit.Text.Length);
        }

        /// <summary>
        /// All sixteen Leave handlers refuse an empty box: they show an error and pull focus back,
        /// so the user cannot tab away from a cleared digit. Text of any other length passes here;
        /// the length check only happens when saving.
        /// </summary>
        private void tbxCodMaster_1_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodMaster_1_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Both Focus and ActiveControl are set, as in the TextChanged handlers, so that
                // the caret returns to this box.
                tbxCodMaster_1_digit.Focus();
                this.ActiveControl = tbxCodMaster_1_digit;
            }
        }

        private void tbxCodMaster_2_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodMaster_2_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodMaster_2_digit.Focus();
                this.ActiveControl = tbxCodMaster_2_digit;
            }
        }

        private void tbxCodMaster_3_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodMaster_3_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodMaster_3_digit.Focus();
                this.ActiveControl = tbxCodMaster_3_digit;
            }
        }

        private void tbxCodMaster_4_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodMaster_4_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodMaster_4_digit.Focus();
                this.ActiveControl = tbxCodMaster_4_digit;
            }
        }

        private void tbxCodInstall_1_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodInstall_1_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodInstall_1_digit.Focus();
                this.ActiveControl = tbxCodInstall_1_digit;
            }
        }

        private void tbxCodInstall_2_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodInstall_2_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodInstall_2_digit.Focus();
                this.ActiveControl = tbxCodInstall_2_digit;
            }
        }

        private void tbxCodInstall_3_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodInstall_3_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodInstall_3_digit.Focus();
                this.ActiveControl = tbxCodInstall_3_digit;
            }
        }

        private void tbxCodInstall_4_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodInstall_4_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodInstall_4_digit.Focus();
                this.ActiveControl = tbxCodInstall_4_digit;
            }
        }

        private void tbxCodUtente_1_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodUtente_1_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodUtente_1_digit.Focus();
                this.ActiveControl = tbxCodUtente_1_digit;
            }
        }

        private void tbxCodUtente_2_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodUtente_2_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodUtente_2_digit.Focus();
                this.ActiveControl = tbxCodUtente_2_digit;
            }
        }

        private void tbxCodUtente_3_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodUtente_3_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodUtente_3_digit.Focus();
                this.ActiveControl = tbxCodUtente_3_digit;
            }
        }

        private void tbxCodUtente_4_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodUtente_4_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodUtente_4_digit.Focus();
                this.ActiveControl = tbxCodUtente_4_digit;
            }
        }

        private void tbxCodProgSettimanale_1_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodProgSettimanale_1_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodProgSettimanale_1_digit.Focus();
                this.ActiveControl = tbxCodProgSettimanale_1_digit;
            }
        }

        private void tbxCodProgSettimanale_2_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodProgSettimanale_2_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodProgSettimanale_2_digit.Focus();
                this.ActiveControl = tbxCodProgSettimanale_2_digit;
            }
        }

        private void tbxCodProgSettimanale_3_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodProgSettimanale_3_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodProgSettimanale_3_digit.Focus();
                this.ActiveControl = tbxCodProgSettimanale_3_digit;
            }
        }

        private void tbxCodProgSettimanale_4_digit_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCodProgSettimanale_4_digit.Text))
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxCodProgSettimanale_4_digit.Focus();
                this.ActiveControl = tbxCodProgSettimanale_4_digit;
            }
        }

        #endregion

        #region Gestione Pulsanti

        /// <summary>
        /// Validates and writes all four PINs. Nothing is written when ListaCodici is missing or
        /// when any joined PIN is not four characters long.
        /// </summary>
        private void btnSalvaModifiche_Click(object sender, EventArgs e)
        {
            bool ret = false;

            // ListaCodici is null here when Load found no initialised configuration and no caller
            // supplied a list.
            if (ListaCodici == null)
            {
                MessageBox.Show("Nessuna configurazione trovata.", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each box contributes its whole Text, so the PIN length follows the boxes. No box has
            // a MaxLength, so boxes "1", "2", "", "4" give "124" and boxes "1", "23", "4", "5" give
            // "12345". A PIN that is not four characters long is refused, as CaricaListaCodici
            // reads four digits back.
            string CodMaster = tbxCodMaster_1_digit.Text + tbxCodMaster_2_digit.Text + tbxCodMaster_3_digit.Text + tbxCodMaster_4_digit.Text;
            string CodInst = tbxCodInstall_1_digit.Text + tbxCodInstall_2_digit.Text + tbxCodInstall_3_digit.Text + tbxCodInstall_4_digit.Text;
            string CodUtente = tbxCodUtente_1_digit.Text + tbxCodUtente_2_digit.Text + tbxCodUtente_3_digit.Text + tbxCodUtente_4_digit.Text;
            string CodProgSett = tbxCodProgSettimanale_1_digit.Text + tbxCodProgSettimanale_2_digit.Text + tbxCodProgSettimanale_3_digit.Text + tbxCodProgSettimanale_4_digit.Text;

            if (CodMaster.Length != 4 || CodInst.Length != 4 || CodUtente.Length != 4 || CodProgSett.Length != 4)
            {
                MessageBox.Show("Valore inserito non valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The in-memory entries are changed before any database write. So after a failed
            // update below, ListaCodici holds all four new PINs while the database does not.
            ListaCodici[0].CodicePin = CodMaster;
            ListaCodici[1].CodicePin = CodInst;
            ListaCodici[2].CodicePin = CodUtente;
            ListaCodici[3].CodicePin = CodProgSett;

            //MODIFICA CODICE MASTER
            ret = impianto.db.UpdateCodiceAccesso(ListaCodici[0]);
            // Each of the four updates is checked as soon as it returns, in the order master,
            // installer, user, weekly programming, and the first false result ends the save.
            // Entries written before the failure stay written. For example, a failure on the user
            // PIN leaves master and installer updated and weekly programming unchanged.
            if (!ret)
            {
                MessageBox.Show("Errore modifica codice MASTER", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //MODIFICA CODICE INSTALLATORE
            ret = impianto.db.UpdateCodiceAccesso(ListaCodici[1]);
            if (!ret)
            {
                MessageBox.Show("Errore modifica codice INSTALLATORE", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //MODIFICA CODICE UTENTE
            ret = impianto.db.UpdateCodiceAccesso(ListaCodici[2]);
            if (!ret)
            {
                MessageBox.Show("Errore modifica codice UTENTE", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //MODIFICA CODICE PROG. SETTIMANALE
            ret = impianto.db.UpdateCodiceAccesso(ListaCodici[3]);
            if (!ret)
            {
                MessageBox.Show("Errore modifica codice PROGRAMMAZIONE SETTIMANALE", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when all four updates returned true.
            MessageBox.Show("Modifica codice eseguita", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void FormCodiciDiSistema_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnAiuto_Click(object sender, EventArgs e)
        {
            HelpForm Frm = new HelpForm();
            // The help PDF path is built from the folder of the running executable, so the help
            // subfolder has to sit next to it.
            Frm.Path = Application.StartupPath + @"\help\Menu_Programmazione_Codici_Sistema.pdf";
            // Show opens the help window without blocking this form, and each click creates
            // another instance. TopMost is set after showing, keeping that window above the
            // others.
            Frm.Show();
            Frm.TopMost = true;
        }


        #endregion
    }
}
