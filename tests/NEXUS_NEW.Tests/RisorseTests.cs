using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NEXUS_NEW.Tests
{
    public class RisorseTests
    {
        [Fact]
        public void OgniFormCaricaLeSueImmagini()
        {
            string errori = "";
            // Only forms with a parameterless constructor are built; any exception from
            // construction or disposal is recorded.
            foreach (Type t in typeof(Impianto).Assembly.GetTypes().Where(x => typeof(Form).IsAssignableFrom(x) && x.GetConstructor(Type.EmptyTypes) != null))
            {
                try { ((Form)Activator.CreateInstance(t)).Dispose(); }
                catch (Exception e) { errori += t.Name + ": " + e.GetBaseException().Message + "\n"; }
            }
            // Errors are gathered first, so one run lists every failing form, not only the first.
            Assert.True(errori == "", errori);
            Assert.IsType<System.Drawing.Bitmap>(Properties.Resources.ajax_loader2);
        }
    }
}
