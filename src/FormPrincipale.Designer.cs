namespace NEXUS_NEW
{
    partial class FormPrincipale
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnArchivioImpianti = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // btnArchivioImpianti
            // 
            this.btnArchivioImpianti.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnArchivioImpianti.Location = new System.Drawing.Point(132, 64);
            this.btnArchivioImpianti.Name = "btnArchivioImpianti";
            this.btnArchivioImpianti.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnArchivioImpianti.Size = new System.Drawing.Size(170, 33);
            this.btnArchivioImpianti.TabIndex = 0;
            this.btnArchivioImpianti.Text = "Archivio Impianti";
            this.btnArchivioImpianti.Values.ExtraText = "";
            this.btnArchivioImpianti.Values.Image = global::NEXUS_NEW.Properties.Resources.search_16;
            this.btnArchivioImpianti.Values.ImageStates.ImageCheckedNormal = null;
            this.btnArchivioImpianti.Values.ImageStates.ImageCheckedPressed = null;
            this.btnArchivioImpianti.Values.ImageStates.ImageCheckedTracking = null;
            this.btnArchivioImpianti.Values.Text = "Archivio Impianti";
            this.btnArchivioImpianti.Click += new System.EventHandler(this.btnArchivioImpianti_Click);
            // 
            // FormPrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 161);
            this.Controls.Add(this.btnArchivioImpianti);
            this.Name = "FormPrincipale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NEXUS";
            this.Load += new System.EventHandler(this.FormPrincipale_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnArchivioImpianti;
    }
}
