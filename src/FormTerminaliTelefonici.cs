/*
 * Lets the user edit the phone terminals of one plant. On load it reads the terminal list through
 * impianto.db and copies each entry into a fixed grid of text boxes and check boxes, chosen by the
 * entry's position in the list. On Conferma it writes the controls back into the same objects and
 * saves them one at a time. Positions 0 to 2 are the three common terminals, which carry enable,
 * on/off and alarm flags; 3 to 14 are the twelve optional ones and 15 is the credit request
 * number, and these have only an enable flag. The list field is the only state shared between
 * loading and saving, so the position-to-control mapping must match in both switches. UpdateAttesa
 * and CloseWindow may be called from another thread and re-run themselves on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormTerminaliTelefonici : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public int IdImpianto { get; set; }
        /// <summary>
        /// Must be assigned before the form is shown, because the Load handler reads the terminal
        /// list through its db member and would throw a NullReferenceException if it were null.
        /// </summary>
        public Impianto impianto { get; set; }
        /// <summary>
        /// Filled on Load and reused by Conferma. An entry's index decides which row of controls
        /// shows it, so the order returned by the database call fixes the mapping.
        /// </summary>
        public List<TerminaleTelefonico> ListaTerminaliTelefonici { get; set; }

        public FormTerminaliTelefonici()
        {
            // Builds every control and wires the CheckedChanged, Click and Load handlers declared
            // in the designer part of this class.
            InitializeComponent();
        }
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog. OK is
            // returned whether or not anything was saved.
            this.DialogResult = DialogResult.OK;
        }
        private void FormTerminaliTelefonici_Load(object sender, EventArgs e)
        {
            // Fetched fresh on every load, replacing any list the caller may have assigned
            // beforehand.
            ListaTerminaliTelefonici = impianto.db.GetListaTerminaliTelefoniciImpianto();
            CaricaDatiterminaliTelefonici();
        }
        /// <summary>
        /// Copies each terminal into its row of controls. Rows with no matching list entry keep
        /// their designer defaults: empty text and unticked boxes.
        /// </summary>
        private void CaricaDatiterminaliTelefonici()
        {
            TerminaleTelefonico Terminale = null;

            // A list shorter than 16 leaves the remaining rows empty. A longer list is walked
            // fully, but indices above 15 match no case and are not shown.
            for (int i = 0; i < ListaTerminaliTelefonici.Count; i++)
            {
                Terminale = ListaTerminaliTelefonici[i];

                switch (i)
                {
                    case 0:
                        // Replace removes every occurrence of +39, not only a leading one:
                        // +393331234567 shows as 3331234567. The text must be set before the check
                        // boxes, because ticking a box fires its validator, which rejects the tick
                        // while the box is empty. A stored number of just +39 becomes empty text,
                        // so a stored true flag raises the error dialog during loading and is
                        // unticked.
                        tbxCom1.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaCom1.Checked = Terminale.Abilitato;
                        chkOnOffCom1.Checked = Terminale.OnOff;
                        chkAllarmeCom1.Checked = Terminale.Allarme;
                        break;

                    case 1:
                        tbxCom2.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaCom2.Checked = Terminale.Abilitato;
                        chkOnOffCom2.Checked = Terminale.OnOff;
                        chkAllarmeCom2.Checked = Terminale.Allarme;
                        break;

                    case 2:
                        tbxCom3.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaCom3.Checked = Terminale.Abilitato;
                        chkOnOffCom3.Checked = Terminale.OnOff;
                        chkAllarmeCom3.Checked = Terminale.Allarme;
                        break;

                    // Optional terminals show only the enable flag. Their OnOff and Allarme values
                    // are neither displayed nor edited here.
                    case 3:
                        tbxOpz1.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz1.Checked = Terminale.Abilitato;
                        break;

                    case 4:
                        tbxOpz2.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz2.Checked = Terminale.Abilitato;
                        break;

                    case 5:
                        tbxOpz3.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz3.Checked = Terminale.Abilitato;
                        break;

                    case 6:
                        tbxOpz4.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz4.Checked = Terminale.Abilitato;
                        break;

                    case 7:
                        tbxOpz5.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz5.Checked = Terminale.Abilitato;
                        break;

                    case 8:
                        tbxOpz6.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz6.Checked = Terminale.Abilitato;
                        break;

                    case 9:
                        tbxOpz7.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz7.Checked = Terminale.Abilitato;
                        break;

                    case 10:
                        tbxOpz8.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz8.Checked = Terminale.Abilitato;
                        break;

                    case 11:
                        tbxOpz9.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz9.Checked = Terminale.Abilitato;
                        break;


                    case 12:
                        tbxOpz10.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz10.Checked = Terminale.Abilitato;
                        break;

                    case 13:
                        tbxOpz11.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz11.Checked = Terminale.Abilitato;
                        break;

                    case 14:
                        tbxOpz12.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaOpz12.Checked = Terminale.Abilitato;
                        break;

                    // The last fixed slot is the credit request number, which has its own text box
                    // and check box outside both group boxes.
                    case 15:
                        tbxCredito.Text = Terminale.NumTel.Replace("+39", "");
                        chkAbilitaCredito.Checked = Terminale.Abilitato;
                        break;
                }
            }
        }

        /// <summary>
        /// Validator for the enable box of common terminal 1. When the box is ticked while the
        /// number box is empty, it shows an error, unticks the box and moves focus to the number.
        /// Unticking fires this handler again, but Checked is then false, so it returns without
        /// looping. Only an empty string is rejected; a box holding spaces passes.
        /// </summary>
        private void chkAbilitaCom1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaCom1.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom1.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaCom1.Checked = false;
                    tbxCom1.Focus();
                    // Focus fails while the control cannot take focus, for example during Load
                    // before the form is visible. Setting ActiveControl as well records the number
                    // box as the form's focused control in that case.
                    ActiveControl = tbxCom1;
                }
            }
        }
        /// <summary>
        /// The on/off flag of common terminal 1 is validated on its own against the same text box,
        /// so each of the three flags can raise the dialog separately.
        /// </summary>
        private void chkOnOffCom1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnOffCom1.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom1.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkOnOffCom1.Checked = false;
                    tbxCom1.Focus();
                    ActiveControl = tbxCom1;
                }
            }
        }
        /// <summary>
        /// The alarm flag of common terminal 1 follows the same empty-number rule.
        /// </summary>
        private void chkAllarmeCom1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllarmeCom1.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom1.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAllarmeCom1.Checked = false;
                    tbxCom1.Focus();
                    ActiveControl = tbxCom1;
                }
            }
        }

        /// <summary>
        /// Common terminal 2 repeats terminal 1's three validators against tbxCom2.
        /// </summary>
        private void chkAbilitaCom2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaCom2.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom2.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaCom2.Checked = false;
                    tbxCom2.Focus();
                    ActiveControl = tbxCom2;
                }
            }
        }
        private void chkOnOffCom2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnOffCom2.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom2.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkOnOffCom2.Checked = false;
                    tbxCom2.Focus();
                    ActiveControl = tbxCom2;
                }
            }
        }
        private void chkAllarmeCom2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllarmeCom2.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom2.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAllarmeCom2.Checked = false;
                    tbxCom2.Focus();
                    ActiveControl = tbxCom2;
                }
            }
        }


        /// <summary>
        /// Common terminal 3 repeats the same three validators against tbxCom3.
        /// </summary>
        private void chkAbilitaCom3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaCom3.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom3.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaCom3.Checked = false;
                    tbxCom3.Focus();
                    ActiveControl = tbxCom3;
                }
            }
        }
        private void chkOnOffCom3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOnOffCom3.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom3.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkOnOffCom3.Checked = false;
                    tbxCom3.Focus();
                    ActiveControl = tbxCom3;
                }
            }
        }
        private void chkAllarmeCom3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllarmeCom3.Checked)
            {
                if (string.IsNullOrEmpty(tbxCom3.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAllarmeCom3.Checked = false;
                    tbxCom3.Focus();
                    ActiveControl = tbxCom3;
                }
            }
        }

        /// <summary>
        /// Each optional row has a single validator for its enable box, with the same shape as the
        /// common ones.
        /// </summary>
        private void chkAbilitaOpz1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz1.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz1.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz1.Checked = false;
                    tbxOpz1.Focus();
                    ActiveControl = tbxOpz1;
                }
            }
        }
        private void chkAbilitaOpz2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz2.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz2.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz2.Checked = false;
                    tbxOpz2.Focus();
                    ActiveControl = tbxOpz2;
                }
            }
        }
        private void chkAbilitaOpz3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz3.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz3.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz3.Checked = false;
                    tbxOpz3.Focus();
                    ActiveControl = tbxOpz3;
                }
            }
        }
        private void chkAbilitaOpz4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz4.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz4.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz4.Checked = false;
                    tbxOpz4.Focus();
                    ActiveControl = tbxOpz4;
                }
            }
        }
        private void chkAbilitaOpz5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz5.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz5.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz5.Checked = false;
                    tbxOpz5.Focus();
                    ActiveControl = tbxOpz5;
                }
            }
        }
        private void chkAbilitaOpz6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz6.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz6.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz6.Checked = false;
                    tbxOpz6.Focus();
                    ActiveControl = tbxOpz6;
                }
            }
        }
        private void chkAbilitaOpz7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz7.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz7.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz7.Checked = false;
                    tbxOpz7.Focus();
                    ActiveControl = tbxOpz7;
                }
            }
        }
        private void chkAbilitaOpz8_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz8.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz8.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz8.Checked = false;
                    tbxOpz8.Focus();
                    ActiveControl = tbxOpz8;
                }
            }
        }
        private void chkAbilitaOpz9_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz9.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz9.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz9.Checked = false;
                    tbxOpz9.Focus();
                    ActiveControl = tbxOpz9;
                }
            }
        }
        private void chkAbilitaOpz10_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz10.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz10.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz10.Checked = false;
                    tbxOpz10.Focus();
                    ActiveControl = tbxOpz10;
                }
            }
        }
        private void chkAbilitaOpz11_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz11.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz11.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz11.Checked = false;
                    tbxOpz11.Focus();
                    ActiveControl = tbxOpz11;
                }
            }
        }
        /// <summary>
        /// The last optional row validates against tbxOpz12, which is filled from list index 14.
        /// </summary>
        private void chkAbilitaOpz12_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaOpz12.Checked)
            {
                if (string.IsNullOrEmpty(tbxOpz12.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaOpz12.Checked = false;
                    tbxOpz12.Focus();
                    ActiveControl = tbxOpz12;
                }
            }
        }
        /// <summary>
        /// The credit request box follows the same rule against tbxCredito, which is filled from
        /// list index 15.
        /// </summary>
        private void chkAbilitaCredito_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaCredito.Checked)
            {
                if (string.IsNullOrEmpty(tbxCredito.Text))
                {
                    MessageBox.Show("Inserire il numero telefonico", "Errore validazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkAbilitaCredito.Checked = false;
                    tbxCredito.Focus();
                    ActiveControl = tbxCredito;
                }
            }
        }

        #region Conferma
        /// <summary>
        /// Writes every row back into the list objects and saves each object in list order. The
        /// first failed update shows an error and returns. Entries before it stay saved; entries
        /// after it are neither changed in memory nor saved. With an empty list the loop does
        /// nothing, and the success message still appears.
        /// </summary>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Holds only the result of the latest update and is checked right after each call.
            bool res = false;

            for (int i = 0; i < ListaTerminaliTelefonici.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        // Any +39 already typed is stripped before the prefix is added, so
                        // 3331234567 and +393331234567 are both saved as +393331234567. An empty
                        // box is saved as +39, which the load path shows again as an empty box.
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxCom1.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaCom1.Checked;
                        // Only the three common rows write OnOff and Allarme back to their
                        // entries.
                        ListaTerminaliTelefonici[i].OnOff = chkOnOffCom1.Checked;
                        ListaTerminaliTelefonici[i].Allarme = chkAllarmeCom1.Checked;
                        break;


                    case 1:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxCom2.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaCom2.Checked;
                        ListaTerminaliTelefonici[i].OnOff = chkOnOffCom2.Checked;
                        ListaTerminaliTelefonici[i].Allarme = chkAllarmeCom2.Checked;
                        break;

                    case 2:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxCom3.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaCom3.Checked;
                        ListaTerminaliTelefonici[i].OnOff = chkOnOffCom3.Checked;
                        ListaTerminaliTelefonici[i].Allarme = chkAllarmeCom3.Checked;
                        break;

                    // Optional rows write only the number and the enable flag, so each entry keeps
                    // the OnOff and Allarme values it was loaded with.
                    case 3:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz1.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz1.Checked;
                        break;

                    case 4:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz2.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz2.Checked;
                        break;

                    case 5:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz3.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz3.Checked;
                        break;

                    case 6:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz4.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz4.Checked;
                        break;

                    case 7:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz5.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz5.Checked;
                        break;

                    case 8:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz6.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz6.Checked;
                        break;

                    case 9:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz7.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz7.Checked;
                        break;

                    case 10:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz8.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz8.Checked;
                        break;

                    case 11:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz9.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz9.Checked;
                        break;

                    case 12:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz10.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz10.Checked;
                        break;

                    case 13:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz11.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz11.Checked;
                        break;

                    case 14:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxOpz12.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaOpz12.Checked;
                        break;

                    // Index 15 takes the credit request number, mirroring the load mapping.
                    case 15:
                        ListaTerminaliTelefonici[i].NumTel = "+39" + tbxCredito.Text.Replace("+39", "");
                        ListaTerminaliTelefonici[i].Abilitato = chkAbilitaCredito.Checked;
                        break;

                }

                // Called for every entry, including any past index 15 that no case touched. Those
                // entries are saved again with the values they were loaded with.
                res = impianto.db.UpdateTerminaleTelefonico(ListaTerminaliTelefonici[i]);

                if (res == false)
                {
                    MessageBox.Show("Errore modifica terminali telefonici !" + Environment.NewLine + "verificare i dati inseriti e riprovare", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning leaves the form open with the user's input intact, so the save can
                    // be retried. Entries already saved are sent again on the retry.
                    return;
                }
            }
            // Reached only when every update returned true. The form stays open afterwards.
            MessageBox.Show("Modifica terminali telefonici eseguita", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        /// <summary>
        /// Opens the help PDF in a non-modal HelpForm. The path is the startup folder plus a fixed
        /// relative part, so the file has to sit in a help subfolder next to the executable.
        /// </summary>
        private void btnAiuto_Click(object sender, EventArgs e)
        {
           HelpForm MyHelp = new HelpForm();
            MyHelp.Path = Application.StartupPath + @"\help\Programmazione_Numeri_Telefonici.pdf";
            MyHelp.Show();
            // TopMost is set after Show, so the help window stays above this form while both are
            // open.
            MyHelp.TopMost = true;
        }


        /// <summary>
        /// Signature matching UpdateAttesa, used to marshal the call through Invoke.
        /// </summary>
        public delegate void UpdateAttesaDelegate(string val);
        /// <summary>
        /// Shows a waiting message in the red label at the bottom of the form. When called off the
        /// UI thread, it passes itself to Invoke, which runs it again on the UI thread and blocks
        /// the caller until the label has been set.
        /// </summary>
        public void UpdateAttesa(string Valore)
        {
            try
            {
                if (InvokeRequired)
                {
                    UpdateAttesaDelegate D = new UpdateAttesaDelegate(UpdateAttesa);
                    try
                    {
                        // Exceptions from Invoke are discarded, for example once the form's handle
                        // no longer exists. The outer catch discards everything else, so the
                        // caller never sees a failure.
                        Invoke(D, new object[] { Valore });
                    }
                    catch { }

                }
                else
                {
                    lblAttendere.Text = Valore;
                    // Refresh repaints the label at once, so the text appears even if the UI
                    // thread is busy with long work and not pumping messages.
                    lblAttendere.Refresh();
                }
            }
            catch { }
        }
        /// <summary>
        /// Signature matching CloseWindow, used to marshal the call through Invoke.
        /// </summary>
        public delegate void CloseDelagate();
        /// <summary>
        /// Closes the form from any thread. It re-enters itself on the UI thread when needed, then
        /// calls AsynchronousClient.ClientClose and sets DialogResult to OK, which ends a modal
        /// ShowDialog. All exceptions are swallowed.
        /// </summary>
        public void CloseWindow()
        {
            try
            {
                // Created before the thread check but used only in the InvokeRequired branch.
                CloseDelagate D = new CloseDelagate(CloseWindow);
                if (InvokeRequired)
                {
                    Invoke(D, new object[] { });
                }
                else
                {
                    try
                    {
                        // A failure here is ignored, so the form still closes.
                        AsynchronousClient.ClientClose();
                    }
                    catch
                    {
                    }
                    this.DialogResult = DialogResult.OK;
                    // DoEvents processes pending window messages so the close is handled before
                    // control returns to the caller.
                    Application.DoEvents();
                }
            }
            catch
            {
            }

        }
    }
}
