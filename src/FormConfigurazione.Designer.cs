namespace NEXUS_NEW
{
    partial class FormConfigurazione
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTerminaConnessione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnInterfacceDiRete;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnInizializzazione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCodiciDiSistema;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlControlli;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAiuto;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnServizi;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTecnologico;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSicurezza;
        private System.Windows.Forms.ProgressBar progressDownload;
        private System.Windows.Forms.Label lblProgress;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnVideo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnListaDispositivi;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStampaConfigurazione;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStoricoEventi;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPubblicaSulServer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnConfigLan;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            btnTerminaConnessione = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnInterfacceDiRete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnInizializzazione = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnCodiciDiSistema = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            pnlControlli = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            btnConfigLan = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnPubblicaSulServer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnStoricoEventi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnStampaConfigurazione = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnListaDispositivi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnVideo = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            progressDownload = new System.Windows.Forms.ProgressBar();
            btnTecnologico = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnSicurezza = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnAiuto = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnServizi = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            lblProgress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)pnlControlli).BeginInit();
            pnlControlli.SuspendLayout();
            SuspendLayout();
            // 
            // btnTerminaConnessione
            // 
            btnTerminaConnessione.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnTerminaConnessione.Location = new System.Drawing.Point(19, 436);
            btnTerminaConnessione.Margin = new System.Windows.Forms.Padding(4);
            btnTerminaConnessione.Name = "btnTerminaConnessione";
            btnTerminaConnessione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnTerminaConnessione.Size = new System.Drawing.Size(255, 56);
            btnTerminaConnessione.TabIndex = 9;
            btnTerminaConnessione.Text = "Termina Connessione";
            btnTerminaConnessione.Values.ExtraText = "";
            btnTerminaConnessione.Values.Image = Properties.Resources.stop_16;
            btnTerminaConnessione.Values.ImageStates.ImageCheckedNormal = null;
            btnTerminaConnessione.Values.ImageStates.ImageCheckedPressed = null;
            btnTerminaConnessione.Values.ImageStates.ImageCheckedTracking = null;
            btnTerminaConnessione.Values.Text = "Termina Connessione";
            btnTerminaConnessione.Click += btnTerminaConnessione_Click;
            // 
            // btnInterfacceDiRete
            // 
            btnInterfacceDiRete.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnInterfacceDiRete.Location = new System.Drawing.Point(18, 136);
            btnInterfacceDiRete.Margin = new System.Windows.Forms.Padding(4);
            btnInterfacceDiRete.Name = "btnInterfacceDiRete";
            btnInterfacceDiRete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnInterfacceDiRete.Size = new System.Drawing.Size(255, 103);
            btnInterfacceDiRete.TabIndex = 8;
            btnInterfacceDiRete.Text = "Terminali Telefonici";
            btnInterfacceDiRete.Values.ExtraText = "";
            btnInterfacceDiRete.Values.Image = null;
            btnInterfacceDiRete.Values.ImageStates.ImageCheckedNormal = null;
            btnInterfacceDiRete.Values.ImageStates.ImageCheckedPressed = null;
            btnInterfacceDiRete.Values.ImageStates.ImageCheckedTracking = null;
            btnInterfacceDiRete.Values.Text = "Terminali Telefonici";
            btnInterfacceDiRete.Click += btnInterfacceDiRete_Click;
            // 
            // btnInizializzazione
            // 
            btnInizializzazione.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnInizializzazione.Location = new System.Drawing.Point(600, 15);
            btnInizializzazione.Margin = new System.Windows.Forms.Padding(4);
            btnInizializzazione.Name = "btnInizializzazione";
            btnInizializzazione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnInizializzazione.Size = new System.Drawing.Size(255, 103);
            btnInizializzazione.TabIndex = 7;
            btnInizializzazione.Text = "Inizializzazione";
            btnInizializzazione.Values.ExtraText = "";
            btnInizializzazione.Values.Image = null;
            btnInizializzazione.Values.ImageStates.ImageCheckedNormal = null;
            btnInizializzazione.Values.ImageStates.ImageCheckedPressed = null;
            btnInizializzazione.Values.ImageStates.ImageCheckedTracking = null;
            btnInizializzazione.Values.Text = "Inizializzazione";
            btnInizializzazione.Click += btnInizializzazione_Click;
            // 
            // btnCodiciDiSistema
            // 
            btnCodiciDiSistema.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnCodiciDiSistema.Location = new System.Drawing.Point(306, 15);
            btnCodiciDiSistema.Margin = new System.Windows.Forms.Padding(4);
            btnCodiciDiSistema.Name = "btnCodiciDiSistema";
            btnCodiciDiSistema.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnCodiciDiSistema.Size = new System.Drawing.Size(255, 103);
            btnCodiciDiSistema.TabIndex = 6;
            btnCodiciDiSistema.Text = "Codici di Sistema";
            btnCodiciDiSistema.Values.ExtraText = "";
            btnCodiciDiSistema.Values.Image = null;
            btnCodiciDiSistema.Values.ImageStates.ImageCheckedNormal = null;
            btnCodiciDiSistema.Values.ImageStates.ImageCheckedPressed = null;
            btnCodiciDiSistema.Values.ImageStates.ImageCheckedTracking = null;
            btnCodiciDiSistema.Values.Text = "Codici di Sistema";
            btnCodiciDiSistema.Click += btnCodiciDiSistema_Click;
            // 
            // pnlControlli
            // 
            pnlControlli.Controls.Add(btnConfigLan);
            pnlControlli.Controls.Add(btnPubblicaSulServer);
            pnlControlli.Controls.Add(btnStoricoEventi);
            pnlControlli.Controls.Add(btnStampaConfigurazione);
            pnlControlli.Controls.Add(kryptonButton2);
            pnlControlli.Controls.Add(btnListaDispositivi);
            pnlControlli.Controls.Add(btnVideo);
            pnlControlli.Controls.Add(progressDownload);
            pnlControlli.Controls.Add(btnTecnologico);
            pnlControlli.Controls.Add(btnSicurezza);
            pnlControlli.Controls.Add(btnAiuto);
            pnlControlli.Controls.Add(btnServizi);
            pnlControlli.Controls.Add(btnTerminaConnessione);
            pnlControlli.Controls.Add(btnCodiciDiSistema);
            pnlControlli.Controls.Add(btnInterfacceDiRete);
            pnlControlli.Controls.Add(btnInizializzazione);
            pnlControlli.Controls.Add(lblProgress);
            pnlControlli.Location = new System.Drawing.Point(0, 0);
            pnlControlli.Margin = new System.Windows.Forms.Padding(4);
            pnlControlli.Name = "pnlControlli";
            pnlControlli.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            pnlControlli.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderForm;
            pnlControlli.Size = new System.Drawing.Size(1158, 516);
            pnlControlli.StateCommon.Color1 = System.Drawing.Color.White;
            pnlControlli.TabIndex = 10;
            // 
            // btnConfigLan
            // 
            btnConfigLan.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnConfigLan.Location = new System.Drawing.Point(18, 15);
            btnConfigLan.Margin = new System.Windows.Forms.Padding(4);
            btnConfigLan.Name = "btnConfigLan";
            btnConfigLan.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnConfigLan.Size = new System.Drawing.Size(255, 103);
            btnConfigLan.TabIndex = 51;
            btnConfigLan.Text = "Configurazione Della Rete";
            btnConfigLan.Values.ExtraText = "";
            btnConfigLan.Values.Image = null;
            btnConfigLan.Values.ImageStates.ImageCheckedNormal = null;
            btnConfigLan.Values.ImageStates.ImageCheckedPressed = null;
            btnConfigLan.Values.ImageStates.ImageCheckedTracking = null;
            btnConfigLan.Values.Text = "Configurazione Della Rete";
            btnConfigLan.Click += btnConfigLan_Click;
            // 
            // btnPubblicaSulServer
            // 
            btnPubblicaSulServer.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnPubblicaSulServer.Location = new System.Drawing.Point(885, 247);
            btnPubblicaSulServer.Margin = new System.Windows.Forms.Padding(4);
            btnPubblicaSulServer.Name = "btnPubblicaSulServer";
            btnPubblicaSulServer.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnPubblicaSulServer.Size = new System.Drawing.Size(255, 102);
            btnPubblicaSulServer.TabIndex = 50;
            btnPubblicaSulServer.Text = "Registra su CLOUD";
            btnPubblicaSulServer.Values.ExtraText = "";
            btnPubblicaSulServer.Values.Image = null;
            btnPubblicaSulServer.Values.ImageStates.ImageCheckedNormal = null;
            btnPubblicaSulServer.Values.ImageStates.ImageCheckedPressed = null;
            btnPubblicaSulServer.Values.ImageStates.ImageCheckedTracking = null;
            btnPubblicaSulServer.Values.Text = "Registra su CLOUD";
            btnPubblicaSulServer.Click += btnPubblicaSulServer_Click;
            // 
            // btnStoricoEventi
            // 
            btnStoricoEventi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnStoricoEventi.Location = new System.Drawing.Point(306, 246);
            btnStoricoEventi.Name = "btnStoricoEventi";
            btnStoricoEventi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnStoricoEventi.Size = new System.Drawing.Size(255, 103);
            btnStoricoEventi.TabIndex = 49;
            btnStoricoEventi.Text = "Storico Eventi";
            btnStoricoEventi.Values.ExtraText = "";
            btnStoricoEventi.Values.Image = null;
            btnStoricoEventi.Values.ImageStates.ImageCheckedNormal = null;
            btnStoricoEventi.Values.ImageStates.ImageCheckedPressed = null;
            btnStoricoEventi.Values.ImageStates.ImageCheckedTracking = null;
            btnStoricoEventi.Values.Text = "Storico Eventi";
            btnStoricoEventi.Click += btnStoricoEventi_Click;
            // 
            // btnStampaConfigurazione
            // 
            btnStampaConfigurazione.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnStampaConfigurazione.Location = new System.Drawing.Point(885, 436);
            btnStampaConfigurazione.Margin = new System.Windows.Forms.Padding(4);
            btnStampaConfigurazione.Name = "btnStampaConfigurazione";
            btnStampaConfigurazione.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnStampaConfigurazione.Size = new System.Drawing.Size(255, 56);
            btnStampaConfigurazione.TabIndex = 48;
            btnStampaConfigurazione.Text = "Stampa Configurazione";
            btnStampaConfigurazione.Values.ExtraText = "";
            btnStampaConfigurazione.Values.Image = Properties.Resources.print_16;
            btnStampaConfigurazione.Values.ImageStates.ImageCheckedNormal = null;
            btnStampaConfigurazione.Values.ImageStates.ImageCheckedPressed = null;
            btnStampaConfigurazione.Values.ImageStates.ImageCheckedTracking = null;
            btnStampaConfigurazione.Values.Text = "Stampa Configurazione";
            btnStampaConfigurazione.Click += btnStampaConfigurazione_Click;
            // 
            // kryptonButton2
            // 
            kryptonButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            kryptonButton2.Location = new System.Drawing.Point(18, 247);
            kryptonButton2.Margin = new System.Windows.Forms.Padding(4);
            kryptonButton2.Name = "kryptonButton2";
            kryptonButton2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            kryptonButton2.Size = new System.Drawing.Size(255, 103);
            kryptonButton2.TabIndex = 47;
            kryptonButton2.Text = "Scenari";
            kryptonButton2.Values.ExtraText = "";
            kryptonButton2.Values.Image = null;
            kryptonButton2.Values.ImageStates.ImageCheckedNormal = null;
            kryptonButton2.Values.ImageStates.ImageCheckedPressed = null;
            kryptonButton2.Values.ImageStates.ImageCheckedTracking = null;
            kryptonButton2.Values.Text = "Scenari";
            kryptonButton2.Click += kryptonButton2_Click;
            // 
            // btnListaDispositivi
            // 
            btnListaDispositivi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnListaDispositivi.Location = new System.Drawing.Point(885, 15);
            btnListaDispositivi.Margin = new System.Windows.Forms.Padding(4);
            btnListaDispositivi.Name = "btnListaDispositivi";
            btnListaDispositivi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnListaDispositivi.Size = new System.Drawing.Size(255, 103);
            btnListaDispositivi.TabIndex = 46;
            btnListaDispositivi.Text = "Lista Dispositivi";
            btnListaDispositivi.Values.ExtraText = "";
            btnListaDispositivi.Values.Image = null;
            btnListaDispositivi.Values.ImageStates.ImageCheckedNormal = null;
            btnListaDispositivi.Values.ImageStates.ImageCheckedPressed = null;
            btnListaDispositivi.Values.ImageStates.ImageCheckedTracking = null;
            btnListaDispositivi.Values.Text = "Lista Dispositivi";
            btnListaDispositivi.Click += btnListaDispositivi_Click;
            // 
            // btnVideo
            // 
            btnVideo.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnVideo.Location = new System.Drawing.Point(885, 136);
            btnVideo.Margin = new System.Windows.Forms.Padding(4);
            btnVideo.Name = "btnVideo";
            btnVideo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnVideo.Size = new System.Drawing.Size(255, 103);
            btnVideo.TabIndex = 45;
            btnVideo.Text = "Videosorveglianza";
            btnVideo.Values.ExtraText = "";
            btnVideo.Values.Image = null;
            btnVideo.Values.ImageStates.ImageCheckedNormal = null;
            btnVideo.Values.ImageStates.ImageCheckedPressed = null;
            btnVideo.Values.ImageStates.ImageCheckedTracking = null;
            btnVideo.Values.Text = "Videosorveglianza";
            btnVideo.Click += btnVideo_Click;
            // 
            // progressDownload
            // 
            progressDownload.Location = new System.Drawing.Point(18, 500);
            progressDownload.Margin = new System.Windows.Forms.Padding(4);
            progressDownload.Name = "progressDownload";
            progressDownload.Size = new System.Drawing.Size(1122, 12);
            progressDownload.TabIndex = 43;
            // 
            // btnTecnologico
            // 
            btnTecnologico.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnTecnologico.Location = new System.Drawing.Point(600, 135);
            btnTecnologico.Margin = new System.Windows.Forms.Padding(4);
            btnTecnologico.Name = "btnTecnologico";
            btnTecnologico.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnTecnologico.Size = new System.Drawing.Size(255, 103);
            btnTecnologico.TabIndex = 13;
            btnTecnologico.Text = "Domotica";
            btnTecnologico.Values.ExtraText = "";
            btnTecnologico.Values.Image = null;
            btnTecnologico.Values.ImageStates.ImageCheckedNormal = null;
            btnTecnologico.Values.ImageStates.ImageCheckedPressed = null;
            btnTecnologico.Values.ImageStates.ImageCheckedTracking = null;
            btnTecnologico.Values.Text = "Domotica";
            btnTecnologico.Click += btnTecnologico_Click;
            // 
            // btnSicurezza
            // 
            btnSicurezza.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnSicurezza.Location = new System.Drawing.Point(306, 136);
            btnSicurezza.Margin = new System.Windows.Forms.Padding(4);
            btnSicurezza.Name = "btnSicurezza";
            btnSicurezza.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnSicurezza.Size = new System.Drawing.Size(255, 103);
            btnSicurezza.TabIndex = 12;
            btnSicurezza.Text = "Sicurezza";
            btnSicurezza.Values.ExtraText = "";
            btnSicurezza.Values.Image = null;
            btnSicurezza.Values.ImageStates.ImageCheckedNormal = null;
            btnSicurezza.Values.ImageStates.ImageCheckedPressed = null;
            btnSicurezza.Values.ImageStates.ImageCheckedTracking = null;
            btnSicurezza.Values.Text = "Sicurezza";
            btnSicurezza.Click += btnSicurezza_Click;
            // 
            // btnAiuto
            // 
            btnAiuto.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnAiuto.Location = new System.Drawing.Point(306, 436);
            btnAiuto.Margin = new System.Windows.Forms.Padding(4);
            btnAiuto.Name = "btnAiuto";
            btnAiuto.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnAiuto.Size = new System.Drawing.Size(534, 56);
            btnAiuto.TabIndex = 11;
            btnAiuto.Text = "Aiuto";
            btnAiuto.Values.ExtraText = "";
            btnAiuto.Values.Image = null;
            btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            btnAiuto.Values.Text = "Aiuto";
            btnAiuto.Click += btnAiuto_Click;
            // 
            // btnServizi
            // 
            btnServizi.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            btnServizi.Location = new System.Drawing.Point(600, 246);
            btnServizi.Margin = new System.Windows.Forms.Padding(4);
            btnServizi.Name = "btnServizi";
            btnServizi.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2013White;
            btnServizi.Size = new System.Drawing.Size(255, 103);
            btnServizi.TabIndex = 10;
            btnServizi.Text = "Menù Servizi";
            btnServizi.Values.ExtraText = "";
            btnServizi.Values.Image = null;
            btnServizi.Values.ImageStates.ImageCheckedNormal = null;
            btnServizi.Values.ImageStates.ImageCheckedPressed = null;
            btnServizi.Values.ImageStates.ImageCheckedTracking = null;
            btnServizi.Values.Text = "Menù Servizi";
            btnServizi.Click += btnServizi_Click;
            // 
            // lblProgress
            // 
            lblProgress.BackColor = System.Drawing.Color.Transparent;
            lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblProgress.ForeColor = System.Drawing.Color.Red;
            lblProgress.Location = new System.Drawing.Point(19, 378);
            lblProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new System.Drawing.Size(1121, 44);
            lblProgress.TabIndex = 44;
            lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblProgress.Visible = false;
            // 
            // FormConfigurazione
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1158, 516);
            Controls.Add(pnlControlli);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "FormConfigurazione";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "NEXUS-NEW : Configurazione";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += FormConfigurazione_FormClosing;
            Load += FormConfigurazione_Load;
            ((System.ComponentModel.ISupportInitialize)pnlControlli).EndInit();
            pnlControlli.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}
