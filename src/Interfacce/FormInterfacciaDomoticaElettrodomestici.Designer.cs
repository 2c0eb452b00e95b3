namespace NEXUS_NEW.Interfacce
{
    partial class FormInterfacciaDomoticaElettrodomestici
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
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormInterfacciaDomoticaElettrodomestici";
            this.Text = "Interfaccia Domotica Elettrodomestici";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
