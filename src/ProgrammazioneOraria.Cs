using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using System.IO.Ports;


using NEXUS_NEW.Comunicazione;
using NEXUS_NEW.Abstract;

namespace NEXUS_NEW
{
    public class ProgrammazioneOraria
    {
        int _funzione;
        int _giorno;

        int _ora_inizio;
        int _minuti_inizio;

        int _ora_fine;
        int _minuti_fine;

        bool _stato;
        bool _abilitato;


        int _temperatura;

        public int Id { get; set; }
        public int IdBlocco { get; set; }

        public Dispositivo DispositivoParent { get; set; }
        public int Funzione { get { return _funzione; } set { _funzione = value; } }
        public int Giorno { get { return _giorno; } set { _giorno = value; } }

        public string strGiorno
        {
            get
            {
                switch (Giorno)
                {
                    case 1:
                        return "Lunedi";

                    case 2:
                        return "Martedi";

                    case 3:
                        return "Mercoledi";

                    case 4:
                        return "Giovedi";

                    case 5:
                        return "Venerdi";

                    case 6:
                        return "Sabato";

                    case 7:
                        return "Domenica";
                    default:
                        return String.Empty;
                }
            }
        }
        public int Ora_Inizio { get { return _ora_inizio; } set { _ora_inizio = value; } }
        public int Minuti_Inizio { get { return _minuti_inizio; } set { _minuti_inizio = value; } }

        public string strOrario_Inizio
        {
            get
            {
                return _ora_inizio.ToString("00") + " : " + _minuti_inizio.ToString("00");
            }
        }

        public int Ora_Fine { get { return _ora_fine; } set { _ora_fine = value; } }
        public int Minuti_Fine { get { return _minuti_fine; } set { _minuti_fine = value; } }

        public string strOrario_Fine
        {
            get
            {
                return _ora_fine.ToString("00") + " : " + _minuti_fine.ToString("00");
            }
        }

        public bool Abilitato { get { return _abilitato; } set { _abilitato = value; } }
        public bool Stato { get { return _stato; } set { _stato = value; } }

        public string strStato
        {
            get
            {
                string res = String.Empty;
                if (_stato)
                    res = "ON";
                else
                    res = "OFF";
                return res;
            }
        }

        public string strAbilitato
        {
            get
            {
                string res = String.Empty;
                if (_abilitato)
                    res = "ABILITATO";
                else
                    res = "DISABILITATO";
                return res;
            }
        }
        public int Temperatura { get { return _temperatura; } set { _temperatura = value; } }

        public DateTime tmOn
        {
            get { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Ora_Inizio, Minuti_Inizio, 0); }
        }
        public DateTime tmOff
        {
            get { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Ora_Fine, Minuti_Fine, 0); }
        }
    }
}
