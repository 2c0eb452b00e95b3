/*
 * Dialog that adds or edits one Assistenza record for an Impianto. The caller sets IdImpianto,
 * impianto and optionally assistenza before showing it; Load then picks add or edit mode from
 * assistenza and prefills the fields when editing. Saving checks the inputs, builds or updates the
 * record, passes it to impianto.db, and closes with OK only when the database call reports
 * success. Back closes with Cancel and writes nothing.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public class FormNuovaAssistenza : KryptonForm
    {
        /// <summary>
        /// Written to both IdImpianto and IdCentrale of the saved record.
        /// </summary>
        public int IdImpianto { get; set; }

        /// <summary>
        /// Its db member performs the insert or update; it is read on every save without a null
        /// check, so it must be set before saving.
        /// </summary>
        public Impianto impianto { get; set; }

        /// <summary>
        /// Null or Id &lt;= 0 means add mode; Id &gt; 0 means edit mode, where Load prefills the
        /// fields from this object.
        /// </summary>
        public Assistenza assistenza { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormNuovaAssistenza()
        {
            InitializeComponent();
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and the caller receives Cancel.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnsalvaModifiche_Click(object sender, EventArgs e)
        {
            // The checks run in this order, and the first one that fails shows its message and
            // returns without saving. Text made only of spaces passes these emptiness checks.
            if (string.IsNullOrEmpty(this.tbxAzienda.Text))
            {
                MessageBox.Show("Inserire nome azienda", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(this.tbxResponsabileTecnico.Text))
            {
                MessageBox.Show("Inserire nome responsabile tecnico", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(this.tbxNoteFunzionali.Text))
            {
                MessageBox.Show("Inserire la descrizione intervento (minimo 50 caratteri)", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Example: a 49-character description passes the empty check above but is rejected
            // here; 50 characters is accepted.
            if (this.tbxNoteFunzionali.Text.Length < 50)
            {
                MessageBox.Show("La descrizione intervento minima è di 50 caratteri)", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
                // Three cases: no object (add), an object with no positive Id (add a fresh
                // object), or an existing record (update in place).
                if (this.assistenza == null)
                {
                    this.assistenza = new Assistenza();
                    this.assistenza.IdImpianto = this.IdImpianto;
                    this.assistenza.IdCentrale = this.IdImpianto;
                    this.assistenza.Azienda = this.tbxAzienda.Text;
                    this.assistenza.Tecnico = this.tbxResponsabileTecnico.Text;
                    this.assistenza.DataIntervento = this.dateTimePicker1.Value;
                    this.assistenza.Note = this.tbxNoteFunzionali.Text;
                    // Only a result above zero counts as success; otherwise the error is shown and
                    // the form stays open for another try.
                    if (this.impianto.db.AddAssistenza(this.assistenza) > 0)
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Errore inserimento assistenza", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else if (this.assistenza.Id <= 0)
                {
                    // A new object replaces the one the caller passed, so the caller reads the
                    // saved record back from this property after OK.
                    this.assistenza = new Assistenza();
                    this.assistenza.IdImpianto = this.IdImpianto;
                    this.assistenza.IdCentrale = this.IdImpianto;
                    this.assistenza.Azienda = this.tbxAzienda.Text;
                    this.assistenza.Tecnico = this.tbxResponsabileTecnico.Text;
                    this.assistenza.DataIntervento = this.dateTimePicker1.Value;
                    this.assistenza.Note = this.tbxNoteFunzionali.Text;
                    if (this.impianto.db.AddAssistenza(this.assistenza) > 0)
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Errore inserimento assistenza", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // The caller's object is edited in place before the update runs, so the new
                    // values stay in it whether or not UpdateAssistenza succeeds.
                    this.assistenza.IdImpianto = this.IdImpianto;
                    this.assistenza.IdCentrale = this.IdImpianto;
                    this.assistenza.Azienda = this.tbxAzienda.Text;
                    this.assistenza.Tecnico = this.tbxResponsabileTecnico.Text;
                    this.assistenza.DataIntervento = this.dateTimePicker1.Value;
                    this.assistenza.Note = this.tbxNoteFunzionali.Text;
                    if (this.impianto.db.UpdateAssistenza(this.assistenza))
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("Errore aggiornamento dati assistenza", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            
            
        }

        /// <summary>
        /// Runs before the form is first shown, so assistenza must already be set for the fields to
        /// be prefilled.
        /// </summary>
        private void FormNuovaAssistenza_Load(object sender, EventArgs e)
        {
            if (this.assistenza != null)
            {
                // A positive Id selects edit mode, with a different title and button text.
                if (this.assistenza.Id > 0)
                {
                    this.Text = "Dettagli Assistenza";
                    this.btnsalvaModifiche.Text = "Modifica";
                    this.tbxAzienda.Text = this.assistenza.Azienda;
                    this.tbxResponsabileTecnico.Text = this.assistenza.Tecnico;
                    this.tbxNoteFunzionali.Text = this.assistenza.Note;
                    this.dateTimePicker1.Value = this.assistenza.DataIntervento;
                    return;
                }
                // An object without a positive Id gets the same add-mode labels as a null one.
                this.Text = "Nuova Assistenza";
                this.btnsalvaModifiche.Text = "Aggiungi";
                return;
            }
            else
            {
                this.Text = "Nuova Assistenza";
                this.btnsalvaModifiche.Text = "Aggiungi";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The date, company and technician inputs sit in one group box, and the
        /// description fills a second one. The two buttons below them are wired to the click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxResponsabileTecnico = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxAzienda = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbxNoteFunzionali = new System.Windows.Forms.TextBox();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnsalvaModifiche = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();

            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.dateTimePicker1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.tbxResponsabileTecnico);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.tbxAzienda);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(408, 114);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Assistenza";
            
            this.tbxResponsabileTecnico.Location = new System.Drawing.Point(132, 78);
            this.tbxResponsabileTecnico.Name = "tbxResponsabileTecnico";
            this.tbxResponsabileTecnico.Size = new System.Drawing.Size(270, 20);
            this.tbxResponsabileTecnico.TabIndex = 18;
            
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Tecnico";
            
            this.tbxAzienda.Location = new System.Drawing.Point(132, 52);
            this.tbxAzienda.Name = "tbxAzienda";
            this.tbxAzienda.Size = new System.Drawing.Size(270, 20);
            this.tbxAzienda.TabIndex = 16;
            
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Azienda";
            
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.tbxNoteFunzionali);
            this.groupBox4.Location = new System.Drawing.Point(12, 132);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(408, 158);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Descrizione intervento";
            
            this.tbxNoteFunzionali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxNoteFunzionali.Location = new System.Drawing.Point(3, 16);
            this.tbxNoteFunzionali.Multiline = true;
            this.tbxNoteFunzionali.Name = "tbxNoteFunzionali";
            this.tbxNoteFunzionali.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxNoteFunzionali.Size = new System.Drawing.Size(402, 139);
            this.tbxNoteFunzionali.TabIndex = 0;
            
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(12, 296);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(170, 33);
            this.btnIndietro.TabIndex = 19;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            
            this.btnsalvaModifiche.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnsalvaModifiche.Location = new System.Drawing.Point(250, 296);
            this.btnsalvaModifiche.Name = "btnsalvaModifiche";
            this.btnsalvaModifiche.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnsalvaModifiche.Size = new System.Drawing.Size(170, 33);
            this.btnsalvaModifiche.TabIndex = 20;
            this.btnsalvaModifiche.Text = "Salva";
            this.btnsalvaModifiche.Values.ExtraText = "";
            this.btnsalvaModifiche.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnsalvaModifiche.Values.Text = "Salva";
            this.btnsalvaModifiche.Click += new System.EventHandler(this.btnsalvaModifiche_Click);
            
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Data Intervento";
            
            this.dateTimePicker1.Location = new System.Drawing.Point(132, 26);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(270, 20);
            this.dateTimePicker1.TabIndex = 20;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 336);
            this.Controls.Add(this.btnsalvaModifiche);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormNuovaAssistenza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuova Assistenza";
            this.Load += new System.EventHandler(this.FormNuovaAssistenza_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBox groupBox3;

        private TextBox tbxResponsabileTecnico;

        private Label label2;

        private TextBox tbxAzienda;

        private Label label1;

        private GroupBox groupBox4;

        /// <summary>
        /// Multiline description box; saving requires at least 50 characters here.
        /// </summary>
        private TextBox tbxNoteFunzionali;

        private KryptonButton btnIndietro;

        private KryptonButton btnsalvaModifiche;

        private DateTimePicker dateTimePicker1;

        private Label label3;
    }
}
