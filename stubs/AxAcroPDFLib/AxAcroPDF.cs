// Stand-in for AxAcroPDFLib.AxAcroPDF (the PDF reader's ActiveX control), which no registry here serves:
// LoadFile shows which file it was given.
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control
    {
        private readonly Label lblFile = new Label();

        public AxAcroPDF()
        {
            lblFile.Dock = DockStyle.Fill;
            lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(lblFile);
        }

        public bool LoadFile(string path)
        {
            lblFile.Text = path;
            return System.IO.File.Exists(path);
        }
    }
}
