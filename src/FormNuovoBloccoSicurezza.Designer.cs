namespace NEXUS_NEW
{
    partial class FormNuovoBloccoSicurezza
    {
        private void InitializeComponent()
        {
            this.Text = "NEXUS-NEW";
        }
    }
}
