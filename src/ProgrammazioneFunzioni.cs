using System.Collections.Generic;
using System.Linq;

namespace NEXUS_NEW
{
    /// <summary>
    /// Numero di funzione delle programmazioni orarie e giornaliere
    /// </summary>
    static class ProgrammazioneFunzioni
    {
        /// <summary>
        /// The lowest Funzione from 1 up that no existing schedule of the list uses, so every
        /// schedule of a list keeps its own number. Example: 1, 2 and 4 in use give 3.
        /// </summary>
        public static int PrimaLibera(IEnumerable<int> occupate)
        {
            int funzione = 1;
            while (occupate.Contains(funzione))
            {
                funzione++;
            }
            return funzione;
        }
    }
}
