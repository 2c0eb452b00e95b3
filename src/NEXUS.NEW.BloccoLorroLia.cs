using System.Collections.Generic;

namespace NEXUS_NEW
{
    public class BloccoLorroLia
    {
        /// <summary>
        /// Tipo defaults to 1, the security type, so a new block reports no name until Tipo is set.
        /// </summary>
        public BloccoLorroLia() { Tipo = 1; }
        public int Id { get; set; }
        public int IdImpianto { get; set; }
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public bool Abilitato { get; set; }

        List<Dispositivo> ListaDispositivi { get; set; }

        public int Tipo { get; set; }

        /// <summary>
        /// Maps Tipo 2 to 8 (combo index + 1; 1 is the security type) to its display name. Any
        /// other value yields an empty string.
        /// </summary>
        public string NomeTipo
        {
            get
            {
                string strTipo = string.Empty;

                switch (Tipo - 1)
                {
                    case 1:
                        strTipo = "Tecnologico";
                        break;
                    case 2:
                        strTipo = "Teleattivazione";
                        break;
                    case 3:
                        strTipo = "Automatismi";
                        break;
                    case 4:
                        strTipo = "Clima";
                        break;
                    case 5:
                        strTipo = "Telecomandi";
                        break;
                    case 6:
                        strTipo = "Illuminoteca";
                        break;
                    case 7:
                        strTipo = "Cronotermostato";
                        break;
                }

                return strTipo;
            }
        }
    }
}
