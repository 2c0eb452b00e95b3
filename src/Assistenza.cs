/*
 * Holds one record linked by id to an IdImpianto and an IdCentrale, with a date, a technician, a
 * company and notes, plus the date as Italian short-date text.
 */
using System;
using System.Globalization;

namespace NEXUS_NEW
{
    public class Assistenza
    {
        public int Id { get; set; }
        public int IdImpianto { get; set; }
        public int IdCentrale { get; set; }
        public DateTime DataIntervento { get; set; }
        public string strDataIntervento
        {
            get
            {
                return DataIntervento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
            }
        }
        public string Tecnico { get; set; }
        public string Azienda { get; set; }
        public string Note { get; set; }
    }
}
