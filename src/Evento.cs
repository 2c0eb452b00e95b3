/*
 * Holds one event record derived from AbstractEvento, with its date, hour and minute, lookup ids
 * with their names, and text descriptions, plus formatted date and time strings.
 */
using System;
using System.Globalization;
using NEXUS_NEW.Abstract;

namespace NEXUS_NEW
{
    public class Evento : AbstractEvento
    {
        public int Id { get; set; }
        public DateTime DataEvento { get; set; }
        public string strDataEvento
        {
            get
            {
                return DataEvento.ToString("d", CultureInfo.CreateSpecificCulture("it-IT"));
            }
        }
        public int OraEvento { get; set; }
        public int MinutiEvento { get; set; }
        public string OraMinutiEvento
        {
            get
            {
                // Each part is padded to two digits, so OraEvento 9 and MinutiEvento 5 give
                // "09:05". Neither value is range checked.
                return OraEvento.ToString("00") + ":" + MinutiEvento.ToString("00");
            }
        }
        public int GiornoSettimana { get; set; }
        public string Descrizione { get; set; }
        public int IdTipoEvento { get; set; }
        public string NomeTipoEvento { get; set; }
        public int IdTipoDispositivo { get; set; }
        public string NomeTipoDispositivo { get; set; }
        public int IdDispositivo { get; set; }
        public string DescrizioneEstesa { get; set; }
        public string AddressDispositivo { get; set; }
        public string DescrizioneCodice { get; set; }
        public string DescrizioneBlocco { get; set; }
        /// <summary>
        /// FormDatiInstallazione fills this from the device's Descrizione before it prints the log.
        /// </summary>
        public string DescrizioneDispositivo { get; set; }
        public Dispositivo DispositivoEvento { get; set; }
    }
}
