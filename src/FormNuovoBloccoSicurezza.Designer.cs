namespace NEXUS_NEW
{
    partial class FormNuovoBloccoSicurezza
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSalva = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnIndietro = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxDescrizione = new System.Windows.Forms.TextBox();
            this.chkAbilitato = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvListaDispositiviAssociati = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivoDisponibileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvListaDispositiviDaAssociare = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbxDispositiviAssociati = new System.Windows.Forms.TextBox();
            this.btnDissociaTutti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDissocia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAssociaTutti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAssocia = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dispositivoAssociatoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviAssociati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoDisponibileBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviDaAssociare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoAssociatoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalva
            // 
            this.btnSalva.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSalva.Location = new System.Drawing.Point(875, 393);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnSalva.Size = new System.Drawing.Size(138, 33);
            this.btnSalva.TabIndex = 23;
            this.btnSalva.Text = "Salva";
            this.btnSalva.Values.ExtraText = "";
            this.btnSalva.Values.Image = global::NEXUS_NEW.Properties.Resources.tick_161;
            this.btnSalva.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalva.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalva.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalva.Values.Text = "Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnIndietro.Location = new System.Drawing.Point(16, 393);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnIndietro.Size = new System.Drawing.Size(138, 33);
            this.btnIndietro.TabIndex = 26;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = global::NEXUS_NEW.Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Descrizione";
            // 
            // tbxDescrizione
            // 
            this.tbxDescrizione.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxDescrizione.Location = new System.Drawing.Point(81, 12);
            this.tbxDescrizione.Name = "tbxDescrizione";
            this.tbxDescrizione.Size = new System.Drawing.Size(395, 20);
            this.tbxDescrizione.TabIndex = 30;
            // 
            // chkAbilitato
            // 
            this.chkAbilitato.AutoSize = true;
            this.chkAbilitato.Checked = true;
            this.chkAbilitato.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitato.Location = new System.Drawing.Point(881, 14);
            this.chkAbilitato.Name = "chkAbilitato";
            this.chkAbilitato.Size = new System.Drawing.Size(132, 17);
            this.chkAbilitato.TabIndex = 31;
            this.chkAbilitato.Text = "Abilita/Diabilita Blocco";
            this.chkAbilitato.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvListaDispositiviAssociati);
            this.groupBox2.Location = new System.Drawing.Point(549, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(467, 346);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Associati";
            // 
            // dgvListaDispositiviAssociati
            // 
            this.dgvListaDispositiviAssociati.AllowUserToAddRows = false;
            this.dgvListaDispositiviAssociati.AllowUserToDeleteRows = false;
            this.dgvListaDispositiviAssociati.AutoGenerateColumns = false;
            this.dgvListaDispositiviAssociati.ColumnHeadersHeight = 30;
            this.dgvListaDispositiviAssociati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvListaDispositiviAssociati.DataSource = this.dispositivoAssociatoBindingSource;
            this.dgvListaDispositiviAssociati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaDispositiviAssociati.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaDispositiviAssociati.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaDispositiviAssociati.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviAssociati.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviAssociati.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviAssociati.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviAssociati.Location = new System.Drawing.Point(3, 16);
            this.dgvListaDispositiviAssociati.Name = "dgvListaDispositiviAssociati";
            this.dgvListaDispositiviAssociati.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaDispositiviAssociati.ReadOnly = true;
            this.dgvListaDispositiviAssociati.RowHeadersVisible = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviAssociati.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListaDispositiviAssociati.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviAssociati.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaDispositiviAssociati.Size = new System.Drawing.Size(461, 327);
            this.dgvListaDispositiviAssociati.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviAssociati.TabIndex = 33;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "FisicalAddress";
            this.dataGridViewTextBoxColumn3.HeaderText = "Address";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Descrizione";
            this.dataGridViewTextBoxColumn4.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dispositivoDisponibileBindingSource
            // 
            this.dispositivoDisponibileBindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvListaDispositiviDaAssociare);
            this.groupBox1.Location = new System.Drawing.Point(12, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 349);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Disponibili";
            // 
            // dgvListaDispositiviDaAssociare
            // 
            this.dgvListaDispositiviDaAssociare.AllowUserToAddRows = false;
            this.dgvListaDispositiviDaAssociare.AllowUserToDeleteRows = false;
            this.dgvListaDispositiviDaAssociare.AutoGenerateColumns = false;
            this.dgvListaDispositiviDaAssociare.ColumnHeadersHeight = 30;
            this.dgvListaDispositiviDaAssociare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.addressDataGridViewTextBoxColumn,
            this.Descrizione});
            this.dgvListaDispositiviDaAssociare.DataSource = this.dispositivoDisponibileBindingSource;
            this.dgvListaDispositiviDaAssociare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListaDispositiviDaAssociare.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvListaDispositiviDaAssociare.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviDaAssociare.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom;
            this.dgvListaDispositiviDaAssociare.Location = new System.Drawing.Point(3, 16);
            this.dgvListaDispositiviDaAssociare.Name = "dgvListaDispositiviDaAssociare";
            this.dgvListaDispositiviDaAssociare.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.dgvListaDispositiviDaAssociare.ReadOnly = true;
            this.dgvListaDispositiviDaAssociare.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviDaAssociare.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListaDispositiviDaAssociare.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvListaDispositiviDaAssociare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListaDispositiviDaAssociare.Size = new System.Drawing.Size(458, 330);
            this.dgvListaDispositiviDaAssociare.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgvListaDispositiviDaAssociare.TabIndex = 32;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn2.HeaderText = "Id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "FisicalAddress";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Descrizione
            // 
            this.Descrizione.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descrizione.DataPropertyName = "Descrizione";
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.ReadOnly = true;
            // 
            // tbxDispositiviAssociati
            // 
            this.tbxDispositiviAssociati.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxDispositiviAssociati.Location = new System.Drawing.Point(482, 200);
            this.tbxDispositiviAssociati.Name = "tbxDispositiviAssociati";
            this.tbxDispositiviAssociati.Size = new System.Drawing.Size(61, 33);
            this.tbxDispositiviAssociati.TabIndex = 48;
            this.tbxDispositiviAssociati.Text = "0";
            this.tbxDispositiviAssociati.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDissociaTutti
            // 
            this.btnDissociaTutti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDissociaTutti.Location = new System.Drawing.Point(482, 278);
            this.btnDissociaTutti.Name = "btnDissociaTutti";
            this.btnDissociaTutti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnDissociaTutti.Size = new System.Drawing.Size(61, 33);
            this.btnDissociaTutti.TabIndex = 47;
            this.btnDissociaTutti.Text = "<<";
            this.btnDissociaTutti.Values.ExtraText = "";
            this.btnDissociaTutti.Values.Image = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissociaTutti.Values.Text = "<<";
            this.btnDissociaTutti.Click += new System.EventHandler(this.btnDissociaTutti_Click);
            // 
            // btnDissocia
            // 
            this.btnDissocia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDissocia.Location = new System.Drawing.Point(482, 239);
            this.btnDissocia.Name = "btnDissocia";
            this.btnDissocia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnDissocia.Size = new System.Drawing.Size(61, 33);
            this.btnDissocia.TabIndex = 46;
            this.btnDissocia.Text = "<";
            this.btnDissocia.Values.ExtraText = "";
            this.btnDissocia.Values.Image = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDissocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDissocia.Values.Text = "<";
            this.btnDissocia.Click += new System.EventHandler(this.btnDissocia_Click);
            // 
            // btnAssociaTutti
            // 
            this.btnAssociaTutti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAssociaTutti.Location = new System.Drawing.Point(482, 160);
            this.btnAssociaTutti.Name = "btnAssociaTutti";
            this.btnAssociaTutti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAssociaTutti.Size = new System.Drawing.Size(61, 33);
            this.btnAssociaTutti.TabIndex = 45;
            this.btnAssociaTutti.Text = ">>";
            this.btnAssociaTutti.Values.ExtraText = "";
            this.btnAssociaTutti.Values.Image = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssociaTutti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssociaTutti.Values.Text = ">>";
            this.btnAssociaTutti.Click += new System.EventHandler(this.btnAssociaTutti_Click);
            // 
            // btnAssocia
            // 
            this.btnAssocia.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAssocia.Location = new System.Drawing.Point(482, 121);
            this.btnAssocia.Name = "btnAssocia";
            this.btnAssocia.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAssocia.Size = new System.Drawing.Size(61, 33);
            this.btnAssocia.TabIndex = 44;
            this.btnAssocia.Text = ">";
            this.btnAssocia.Values.ExtraText = "";
            this.btnAssocia.Values.Image = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAssocia.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAssocia.Values.Text = ">";
            this.btnAssocia.Click += new System.EventHandler(this.btnAssocia_Click);
            // 
            // dispositivoAssociatoBindingSource
            // 
            this.dispositivoAssociatoBindingSource.DataSource = typeof(NEXUS_NEW.Dispositivo);
            // 
            // btnAiuto
            // 
            this.btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
                        this.btnAiuto.Location = new System.Drawing.Point(732, 393);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAiuto.Size = new System.Drawing.Size(137, 33);
            this.btnAiuto.TabIndex = 54;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new System.EventHandler(this.btnAiuto_Click);
            // 
            // FormNuovoBloccoSicurezza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1028, 438);
            this.Controls.Add(this.btnAiuto);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbxDispositiviAssociati);
            this.Controls.Add(this.btnDissociaTutti);
            this.Controls.Add(this.btnDissocia);
            this.Controls.Add(this.btnAssociaTutti);
            this.Controls.Add(this.btnAssocia);
            this.Controls.Add(this.chkAbilitato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxDescrizione);
            this.Controls.Add(this.btnIndietro);
            this.Controls.Add(this.btnSalva);
            this.Name = "FormNuovoBloccoSicurezza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS-NEW : Blocco Sicurezza";
            this.Load += new System.EventHandler(this.FormNuovoBloccoSicurezza_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviAssociati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoDisponibileBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDispositiviDaAssociare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivoAssociatoBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSalva;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnIndietro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxDescrizione;
        private System.Windows.Forms.CheckBox chkAbilitato;
        private System.Windows.Forms.GroupBox groupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaDispositiviAssociati;
        private System.Windows.Forms.BindingSource dispositivoDisponibileBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvListaDispositiviDaAssociare;
        private System.Windows.Forms.TextBox tbxDispositiviAssociati;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDissociaTutti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDissocia;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAssociaTutti;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAssocia;
        private System.Windows.Forms.BindingSource dispositivoAssociatoBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descrizione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
    }
}
