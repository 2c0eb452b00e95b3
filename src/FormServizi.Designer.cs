using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NEXUS_NEW
{
    public partial class FormServizi : KryptonForm
    {
        private GroupBox groupBox3;

        private KryptonButton btnIndietro;

        private KryptonButton btnsalvaModifiche;

        private Label label3;

        private Label label1;

        private NumericUpDown tbxVal;

        private KryptonButton btnSystemReboot;

        private KryptonButton btnUpgrade;

        private KryptonButton btnAiuto;

        private KryptonButton kryptonButton1;

        private KryptonButton btnEnableGPRS;

        private KryptonButton btnDiableGPRS;

        private Label label2;

        private TextBox tbxAPN;

        private KryptonButton btnSalvaApn;

        private IContainer components = null;

        public FormServizi()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox3 = new GroupBox();
            this.label1 = new Label();
            this.tbxVal = new NumericUpDown();
            this.label3 = new Label();
            this.btnIndietro = new KryptonButton();
            this.btnsalvaModifiche = new KryptonButton();
            this.btnSystemReboot = new KryptonButton();
            this.btnUpgrade = new KryptonButton();
            this.btnAiuto = new KryptonButton();
            this.kryptonButton1 = new KryptonButton();
            this.btnEnableGPRS = new KryptonButton();
            this.btnDiableGPRS = new KryptonButton();
            this.label2 = new Label();
            this.tbxAPN = new TextBox();
            this.btnSalvaApn = new KryptonButton();
            this.groupBox3.SuspendLayout();
            (this.tbxVal as ISupportInitialize).BeginInit();
            base.SuspendLayout();
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.tbxVal);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(408, 73);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Impostazioni";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(357, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Minuti";
            this.tbxVal.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbxVal.Location = new Point(272, 26);
            this.tbxVal.Maximum = new decimal(new int[4]
            {
                60,
                0,
                0,
                0
            });
            this.tbxVal.Name = "tbxVal";
            this.tbxVal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxVal.Size = new Size(79, 22);
            this.tbxVal.TabIndex = 37;
            this.tbxVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxVal.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.tbxVal.Value = new decimal(new int[4]
            {
                30,
                0,
                0,
                0
            });
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(9, 30);
            this.label3.Name = "label3";
            this.label3.Size = new Size(127, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Ritardo Notifica Rete 220";
            this.btnIndietro.ButtonStyle = ButtonStyle.Standalone;
            this.btnIndietro.Location = new Point(12, 273);
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.PaletteMode = PaletteMode.Global;
            this.btnIndietro.Size = new Size(115, 33);
            this.btnIndietro.TabIndex = 19;
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Values.ExtraText = "";
            this.btnIndietro.Values.Image = Properties.Resources.left_16;
            this.btnIndietro.Values.ImageStates.ImageCheckedNormal = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedPressed = null;
            this.btnIndietro.Values.ImageStates.ImageCheckedTracking = null;
            this.btnIndietro.Values.Text = "Indietro";
            this.btnIndietro.Click += new EventHandler(btnIndietro_Click);
            this.btnsalvaModifiche.ButtonStyle = ButtonStyle.Standalone;
            this.btnsalvaModifiche.Location = new Point(305, 273);
            this.btnsalvaModifiche.Name = "btnsalvaModifiche";
            this.btnsalvaModifiche.PaletteMode = PaletteMode.Global;
            this.btnsalvaModifiche.Size = new Size(136, 33);
            this.btnsalvaModifiche.TabIndex = 20;
            this.btnsalvaModifiche.Text = "Salva";
            this.btnsalvaModifiche.Values.ExtraText = "";
            this.btnsalvaModifiche.Values.Image = Properties.Resources.tick_161;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedNormal = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedPressed = null;
            this.btnsalvaModifiche.Values.ImageStates.ImageCheckedTracking = null;
            this.btnsalvaModifiche.Values.Text = "Salva";
            this.btnsalvaModifiche.Click += new EventHandler(btnsalvaModifiche_Click);
            this.btnSystemReboot.ButtonStyle = ButtonStyle.Standalone;
            this.btnSystemReboot.Location = new Point(12, 228);
            this.btnSystemReboot.Margin = new Padding(4);
            this.btnSystemReboot.Name = "btnSystemReboot";
            this.btnSystemReboot.PaletteMode = PaletteMode.Office2007Silver;
            this.btnSystemReboot.Size = new Size(176, 38);
            this.btnSystemReboot.TabIndex = 55;
            this.btnSystemReboot.Text = "System Reboot - Locale";
            this.btnSystemReboot.Values.ExtraText = "";
            this.btnSystemReboot.Values.Image = null;
            this.btnSystemReboot.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSystemReboot.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSystemReboot.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSystemReboot.Values.Text = "System Reboot - Locale";
            this.btnSystemReboot.Click += new EventHandler(btnSystemReboot_Click);
            this.btnUpgrade.ButtonStyle = ButtonStyle.Standalone;
            this.btnUpgrade.Location = new Point(139, 136);
            this.btnUpgrade.Margin = new Padding(4);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.PaletteMode = PaletteMode.Office2007Silver;
            this.btnUpgrade.Size = new Size(176, 38);
            this.btnUpgrade.TabIndex = 54;
            this.btnUpgrade.Text = "Upgrade Centrale";
            this.btnUpgrade.Values.ExtraText = "";
            this.btnUpgrade.Values.Image = null;
            this.btnUpgrade.Values.ImageStates.ImageCheckedNormal = null;
            this.btnUpgrade.Values.ImageStates.ImageCheckedPressed = null;
            this.btnUpgrade.Values.ImageStates.ImageCheckedTracking = null;
            this.btnUpgrade.Values.Text = "Upgrade Centrale";
            this.btnUpgrade.Click += new EventHandler(btnUpgrade_Click);
            this.btnAiuto.ButtonStyle = ButtonStyle.Standalone;
            this.btnAiuto.Location = new Point(154, 273);
            this.btnAiuto.Name = "btnAiuto";
            this.btnAiuto.PaletteMode = PaletteMode.Office2007Silver;
            this.btnAiuto.Size = new Size(145, 33);
            this.btnAiuto.TabIndex = 56;
            this.btnAiuto.Text = "Aiuto";
            this.btnAiuto.Values.ExtraText = "";
            this.btnAiuto.Values.Image = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAiuto.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAiuto.Values.Text = "Aiuto";
            this.btnAiuto.Click += new EventHandler(btnAiuto_Click);
            this.kryptonButton1.ButtonStyle = ButtonStyle.Standalone;
            this.kryptonButton1.Location = new Point(265, 228);
            this.kryptonButton1.Margin = new Padding(4);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = PaletteMode.Office2007Silver;
            this.kryptonButton1.Size = new Size(176, 38);
            this.kryptonButton1.TabIndex = 57;
            this.kryptonButton1.Text = "System Reboot - Public";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "System Reboot - Public";
            this.kryptonButton1.Click += new EventHandler(kryptonButton1_Click);
            this.btnEnableGPRS.ButtonStyle = ButtonStyle.Standalone;
            this.btnEnableGPRS.Location = new Point(267, 182);
            this.btnEnableGPRS.Margin = new Padding(4);
            this.btnEnableGPRS.Name = "btnEnableGPRS";
            this.btnEnableGPRS.PaletteMode = PaletteMode.Office2007Silver;
            this.btnEnableGPRS.Size = new Size(176, 38);
            this.btnEnableGPRS.TabIndex = 58;
            this.btnEnableGPRS.Text = "Abilita GPRS/LTE";
            this.btnEnableGPRS.Values.ExtraText = "";
            this.btnEnableGPRS.Values.Image = null;
            this.btnEnableGPRS.Values.ImageStates.ImageCheckedNormal = null;
            this.btnEnableGPRS.Values.ImageStates.ImageCheckedPressed = null;
            this.btnEnableGPRS.Values.ImageStates.ImageCheckedTracking = null;
            this.btnEnableGPRS.Values.Text = "Abilita GPRS/LTE";
            this.btnEnableGPRS.Click += new EventHandler(btnEnableGPRS_Click);
            this.btnDiableGPRS.ButtonStyle = ButtonStyle.Standalone;
            this.btnDiableGPRS.Location = new Point(13, 182);
            this.btnDiableGPRS.Margin = new Padding(4);
            this.btnDiableGPRS.Name = "btnDiableGPRS";
            this.btnDiableGPRS.PaletteMode = PaletteMode.Office2007Silver;
            this.btnDiableGPRS.Size = new Size(176, 38);
            this.btnDiableGPRS.TabIndex = 59;
            this.btnDiableGPRS.Text = "Disablita GPRS/LTE";
            this.btnDiableGPRS.Values.ExtraText = "";
            this.btnDiableGPRS.Values.Image = null;
            this.btnDiableGPRS.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDiableGPRS.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDiableGPRS.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDiableGPRS.Values.Text = "Disablita GPRS/LTE";
            this.btnDiableGPRS.Click += new EventHandler(btnDiableGPRS_Click);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(12, 100);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "APN";
            this.tbxAPN.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.tbxAPN.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbxAPN.Location = new Point(57, 97);
            this.tbxAPN.Name = "tbxAPN";
            this.tbxAPN.Size = new Size(282, 26);
            this.tbxAPN.TabIndex = 61;
            this.tbxAPN.Text = "ibox.tim.it";
            this.tbxAPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnSalvaApn.ButtonStyle = ButtonStyle.Standalone;
            this.btnSalvaApn.Location = new Point(345, 94);
            this.btnSalvaApn.Name = "btnSalvaApn";
            this.btnSalvaApn.PaletteMode = PaletteMode.Global;
            this.btnSalvaApn.Size = new Size(98, 33);
            this.btnSalvaApn.TabIndex = 62;
            this.btnSalvaApn.Text = "Invia APN";
            this.btnSalvaApn.Values.ExtraText = "";
            this.btnSalvaApn.Values.Image = Properties.Resources.tick_161;
            this.btnSalvaApn.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSalvaApn.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSalvaApn.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSalvaApn.Values.Text = "Invia APN";
            this.btnSalvaApn.Click += new EventHandler(btnSalvaApn_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(456, 323);
            base.Controls.Add(this.btnSalvaApn);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.tbxAPN);
            base.Controls.Add(this.btnDiableGPRS);
            base.Controls.Add(this.btnEnableGPRS);
            base.Controls.Add(this.kryptonButton1);
            base.Controls.Add(this.btnAiuto);
            base.Controls.Add(this.btnSystemReboot);
            base.Controls.Add(this.btnUpgrade);
            base.Controls.Add(this.btnsalvaModifiche);
            base.Controls.Add(this.btnIndietro);
            base.Controls.Add(this.groupBox3);
            base.Name = "FormServizi";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Servizi";
            base.Load += new EventHandler(FormNuovaAssistenza_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            (this.tbxVal as ISupportInitialize).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
