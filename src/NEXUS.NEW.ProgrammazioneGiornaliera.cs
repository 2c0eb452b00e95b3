/*
 * Holds one daily schedule entry: a weekday, a start hour and minute, the enabled, state and
 * automatic flags, and the access codes linked to it. The raw values are plain get/set properties
 * with no range checks. Read-only str* properties turn them into display text, and tmOn turns the
 * start time into a moment on the current day.
 */
using System;
using System.Collections.Generic;

namespace NEXUS_NEW
{
    public class ProgrammazioneGiornaliera
    {
        public int Id { get; set; }

        /// <summary>
        /// Left null until assigned; no constructor initialises it.
        /// </summary>
        public List<CodiciDiAccesso> ListaCodiciProgrammazione { get; set; }

        private int _funzione;
        public int Funzione
        {
            get { return _funzione; }
            set { _funzione = value; }
        }

        private int _giorno;
        public int Giorno
        {
            get { return _giorno; }
            set { _giorno = value; }
        }

        /// <summary>
        /// Maps 1 to 7 to Monday through Sunday, so Giorno 1 gives "Lunedi". Zero, negative or
        /// larger values give an empty string.
        /// </summary>
        public string strGiorno
        {
            get
            {
                string strGiorno = string.Empty;

                switch (Giorno)
                {
                    case 1:
                        strGiorno = "Lunedi";
                        break;
                    case 2:
                        strGiorno = "Martedi";
                        break;
                    case 3:
                        strGiorno = "Mercoledi";
                        break;
                    case 4:
                        strGiorno = "Giovedi";
                        break;
                    case 5:
                        strGiorno = "Venerdi";
                        break;
                    case 6:
                        strGiorno = "Sabato";
                        break;
                    case 7:
                        strGiorno = "Domenica";
                        break;
                }

                return strGiorno;
            }
        }
        private int _ora_inizio;
        public int Ora_Inizio
        {
            get { return _ora_inizio; }
            set { _ora_inizio = value; }
        }

        private int _minuti_inizio;
        public int Minuti_Inizio
        {
            get { return _minuti_inizio; }
            set { _minuti_inizio = value; }
        }

        /// <summary>
        /// End hour and minute have no public accessor, so only start times reach strOrario_Inizio
        /// and tmOn.
        /// </summary>
        private int _ora_fine;
        private int _minuti_fine;

        /// <summary>
        /// Pads each part to two digits, so hour 7 and minute 5 give "07 : 05". Values of 100 or
        /// more are printed in full.
        /// </summary>
        public string strOrario_Inizio
        {
            get { return _ora_inizio.ToString("00") + " : " + _minuti_inizio.ToString("00"); }
        }

        private bool _abilitato;
        public bool Abilitato
        {
            get { return _abilitato; }
            set { _abilitato = value; }
        }

        private bool _stato;
        public bool Stato
        {
            get { return _stato; }
            set { _stato = value; }
        }

        /// <summary>
        /// True shows "ON" and false shows "OFF", so the default false reads as OFF.
        /// </summary>
        public string strStato
        {
            get
            {
                string strStato = string.Empty;

                if (_stato == true)
                {
                    strStato = "ON";
                }
                else
                {
                    strStato = "OFF";
                }

                return strStato;
            }
        }

        /// <summary>
        /// Uses the same pattern as strStato on the enabled flag; a new entry reads "DISABILITATO".
        /// </summary>
        public string strAbilitato
        {
            get
            {
                string strStato = string.Empty;

                if (_abilitato == true)
                {
                    strStato = "ABILITATO";
                }
                else
                {
                    strStato = "DISABILITATO";
                }

                return strStato;
            }
        }


        private bool _automatico;
        public bool Automatico
        {
            get { return _automatico; }
            set { _automatico = value; }
        }
        /// <summary>
        /// False, the default, reads "SEMIAUTOMATICO".
        /// </summary>
        public string strAutomatico
        {
            get
            {
                string strStato = string.Empty;

                if (_automatico == true)
                {
                    strStato = "AUTOMATICO";
                }
                else
                {
                    strStato = "SEMIAUTOMATICO";
                }

                return strStato;
            }
        }
        

        /// <summary>
        /// Builds today's date at the start hour and minute with zero seconds. For example, with an
        /// hour of 8 and minute 30 it gives today at 08:30:00. An hour outside 0 to 23 or a minute
        /// outside 0 to 59 makes the DateTime constructor throw ArgumentOutOfRangeException. The
        /// result changes from one day to the next, even though the stored fields stay the same.
        /// </summary>
        public DateTime tmOn
        {
            get { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Ora_Inizio, Minuti_Inizio, 0); }
        }

        public int IdCodice { get; set; }
        public string Codice { get; set; }

        public bool OnOff { get; set; }
    }
}
