using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using System.IO.Ports;


using NEXUS_NEW.Comunicazione;
using NEXUS_NEW.Abstract;

namespace NEXUS_NEW
{
    public class Dispositivo : AbstractDispositivo
    {
        public string _Descrizione;

        #region PROPERTIES
        #region ATTIVAZIONE FUNZIONI
        public bool RequestEnabled { get; set; }
        public bool EventEnabled { get; set; }
        #endregion

        public int IdImpianto { get; set; }
        public string Abilitato { get; set; }
        public string Comunicazione { get; set; }
        public string Allarme { get; set; }
        public string Manomimssione { get; set; }
        public string Terminazione { get; set; }
        public int Indice { get; set; }

        #region FUNZIONI AVANZATE
        public FunzioneAND AND { get; set; }
        public FunzioneRONDA RONDA { get; set; }
        #endregion
        public string Descrizione
        {
            get
            {
                if (String.IsNullOrEmpty(_Descrizione))
                {
                    return NomeTipoDevice;
                }
                else
                {
                    return _Descrizione;
                }
            }
            set
            {
                _Descrizione = value;
            }
        }
        public string DescrizioneFunzioni
        {
            get
            {
                if (String.IsNullOrEmpty(_Descrizione))
                {
                    return NomeTipoDevice + "-" + FisicalAddress;
                }
                else
                {
                    return _Descrizione + "-" + FisicalAddress;
                }
            }
            set
            {
                _Descrizione = value;
            }
        }
        public string Channel { get; set; }
        #endregion
        #region CONSTRUTOR
        public Dispositivo(byte tpDevice, byte tpBus)
        {
            this.tpBus = tpBus;
            tpdevice = tpDevice;

            Abilitato = String.Empty;
            Comunicazione = String.Empty;
            Allarme = String.Empty;
            Manomimssione = String.Empty;
            Terminazione = String.Empty;

            Username = "service";
            Password = "<PASSWORD>";
            Channel = "?inst=2";
        }

        public void Reset()
        {
            Abilitato = String.Empty;
            Comunicazione = String.Empty;
            Allarme = String.Empty;
            Manomimssione = String.Empty;
            Terminazione = String.Empty;
        }

        public Dispositivo()
        {
            Abilitato = String.Empty;
            Comunicazione = String.Empty;
            Allarme = String.Empty;
            Manomimssione = String.Empty;
            Terminazione = String.Empty;

            InserimentoManuale = false;
        }
        #endregion
    }
}
