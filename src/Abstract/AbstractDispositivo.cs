/*
 * Holds one device's identity, block and type data, its network settings and notes, and turns the
 * linked Configurazione and TipologiaDispositivo into display text. Every derived property reads
 * Config or Tipologia again on each get, so a change to them shows at once. Each returns an empty
 * string, or 0 for the numeric address, when that object is null. Type codes from Config are
 * matched against the byte constants in TypeBus and TypeDevice. For the three BV audio/video
 * interface types, the address properties return IpAddresss instead of the bus address.
 */
using NEXUS_NEW.BoshCamera;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
namespace NEXUS_NEW.Abstract
{
    public class AbstractDispositivo
    {
        public int Id { get; set; }

        public int IdConfigurazione { get; set; }

        public int IdBlocco { get; set; }

        public string NomeBlocco { get; set; }

        public int IdTipoBlocco { get; set; }

        public string NomeTipoBlocco { get; set; }

        public bool BloccoAbilitato { get; set; }

        public int IdTipologia { get; set; }

        public TipologiaDispositivo Tipologia { get; set; }

        /// <summary>
        /// Empty string when Tipologia is null; otherwise whatever Tipologia.Nome holds.
        /// </summary>
        public string NomeTipologia
        {
            get
            {
                if (Tipologia != null)
                {
                    return Tipologia.Nome;
                }
                else
                {
                    return "";
                }
            }
        }

        public int IdTipoConnessione { get; set; }

        /// <summary>
        /// 0 maps to "RS485" and 1 to "TCP/IP", the same split as EnumTipoConnessione; any other
        /// value, e.g. 5, also falls back to "RS485".
        /// </summary>
        public string NomeTipoConnessione
        {
            get
            {
                string ret = "";
                switch (IdTipoConnessione)
                {
                    case 0: ret = "RS485";
                        break;
                    case 1: ret = "TCP/IP";
                        break;
                    default:
                        ret = "RS485";
                        break;
                }
                return ret;
            }
        }

        public Configurazione Config { get; set; }

        /// <summary>
        /// Stored on its own: NomeTipoBus reads Config.type_bus instead, so setting tpBus does not
        /// change that label.
        /// </summary>
        public byte tpBus { get; set; }

        /// <summary>
        /// Value 5 (TypeBus.ALTRO) and any unlisted code, such as 0, both give "ALTRO"; LORROLIA
        /// (4) shows as "DOMO/TECNO".
        /// </summary>
        public string NomeTipoBus
        {
            get
            {
                string returnValue = String.Empty;
                if (Config != null)
                {
                    switch (Config.type_bus)
                    {
                        case TypeBus.FURTO: returnValue = "FURTO";
                            break;
                        case TypeBus.INCENDIO: returnValue = "INCENDIO";
                            break;
                        case TypeBus.RAPINA: returnValue = "RAPINA";
                            break;
                        case TypeBus.LORROLIA: returnValue = "DOMO/TECNO";
                            break;
                        default: returnValue = "ALTRO";
                            break;
                    }
                    return returnValue;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Stored on its own: NomeTipoDevice reads Config.type_device, not this value.
        /// </summary>
        public byte tpdevice { get; set; }
        /// <summary>
        /// Codes not in TypeDevice, including 0 and 0x0A–0x0F, give "UNDEFINED"; an empty string
        /// means Config itself is null.
        /// </summary>
        public string NomeTipoDevice
        {
            get
            {
                string returnValue = String.Empty;
                if (Config != null)
                {
                    switch (Config.type_device)
                    {
                        case TypeDevice.Alimentatore_Remoto: returnValue = "ALIMENTATORE REMOTE";
                            break;
                        case TypeDevice.Sensore_DT: returnValue = "SENSORE DT ( RADAR )";
                            break;
                        case TypeDevice.Sirena_Autoalimentata: returnValue = "SIRENA AUTOALIMENTATA";
                            break;
                        case TypeDevice.Attuatore_ALlarme: returnValue = "ATTUATORE ALLARME";
                            break;
                        case TypeDevice.Chiave_Trasponder: returnValue = "CHIAVE TRASPONDER";
                            break;
                        case TypeDevice.Tastiera_Remota: returnValue = "TASTIERA REMOTA";
                            break;
                        case TypeDevice.Controllo_Accessi: returnValue = "CONTROLLO ACCESSI";
                            break;
                        case TypeDevice.Sensore_Acquisizione_Allarme_Analogico: returnValue = "(BS) SENSORE ACQUISIZIONE ALLARME ANALOGICO";
                            break;
                        case TypeDevice.Sensore_Acquisizione_Allarme_Digitale: returnValue = "(BS) SENSORE ACQUISIZIONE ALLARME DIGITALE";
                            break;
                        case TypeDevice.Domotica_Automatismi: returnValue = "DOMOTICA AUTOMATISMI";
                            break;
                        case TypeDevice.Domotica_Cronotermostato: returnValue = "DOMOTICA CRONOTERMOSTATO";
                            break;
                        case TypeDevice.Domotica_Clima: returnValue = "DOMOTICA CLIMA";
                            break;
                        case TypeDevice.Illuminazione: returnValue = "DOMOTICA ILLUMINAZIONE";
                            break;
                        case TypeDevice.Elettrodomestici: returnValue = "DOMOTICA ELETTRODOMESTICI";
                            break;
                        case TypeDevice.BV_Interfaccia_Acquisizione_Audio: returnValue = "(BV) INTERFACCIA ACQUISIZIONE AUDIO";
                            break;
                        case TypeDevice.BV_Interfaccia_Acquisizione_Video: returnValue = "(BV) INTERFACCIA ACQUISIZIONE VIDEO";
                            break;
                        case TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video: returnValue = "(BV) INTERFACCIA ACQUISIZIONE AUDIO/VIDEO";
                            break;
                        case TypeDevice.BV_Tastiera_Touch: returnValue = "(BV) TASTIERA TOUCH";
                            break;
                        case TypeDevice.Sensore_Crepuscolare: returnValue = "INTERFACCIA SENSORE CREPUSCOLARE";
                            break;
                        case TypeDevice.Sensore_Temperatura: returnValue = "INTERFACCIA SENSORE TEMPERATURA";
                            break;
                        case TypeDevice.Sensore_Pir: returnValue = "INTERFACCIA SENSORE PIR";
                            break;
                        default: returnValue = "UNDEFINED";
                            break;
                    }
                    return returnValue;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Bus devices get Config.nodeAddress with the "0000" format, so a numeric 7 becomes
        /// "0007". The three BV acquisition interfaces (0x20–0x22) return IpAddresss, which may be
        /// null. BV_Tastiera_Touch (0x23) is not in that list, so it gets the node address.
        /// </summary>
        public string Address
        {
            get
            {
                if (Config != null)
                {
                    if (Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Audio && Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Video && Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video)
                        return Config.nodeAddress.ToString("0000");
                    else
                        return IpAddresss;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Rebuilds a 16-bit address from Config.faddressl and faddressh, with the same device-type
        /// split as Address.
        /// </summary>
        public string FisicalAddress
        {
            get
            {
                if (Config != null)
                {
                    if (Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Audio && Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Video && Config.type_device != TypeDevice.BV_Interfaccia_Acquisizione_Audio_Video)
                    {
                        // BitConverter follows machine byte order; on little-endian hardware
                        // element 0 is the low byte, so faddressl 0x34 and faddressh 0x12 give
                        // 0x1234 = 4660, shown as "4660". The result is signed: a high byte of
                        // 0x80 or more gives a negative number, e.g. 0xFF,0xFF gives -1, shown as
                        // "-0001".
                        byte[] address = new byte[2];
                        address[0] = Config.faddressl;
                        address[1] = Config.faddressh;
                        return BitConverter.ToInt16(address, 0).ToString("0000");
                    }
                    else
                        return IpAddresss;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Same two-byte value as FisicalAddress, but as a number and for every device type, the BV
        /// interfaces included. It is 0 when Config is null, so a real address of 0 and a missing
        /// Config look alike.
        /// </summary>
        public short valFisicalAddress
        {
            get
            {
                if (Config != null)
                {
                    byte[] address = new byte[2];
                    address[0] = Config.faddressl;
                    address[1] = Config.faddressh;
                    return BitConverter.ToInt16(address, 0);
                }
                else
                {
                    return (short)0000;
                }
            }
        }

        public string MacAddresss { get; set; }

        /// <summary>
        /// Read by Address and FisicalAddress in place of the bus address for the BV audio/video
        /// interfaces.
        /// </summary>
        public string IpAddresss { get; set; }

        public string Netmask { get; set; }

        public string Gateway { get; set; }

        public string Dns { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string Nota { get; set; }

        public bool Videosorveglianza { get; set; }

        public bool AnalisiVideo { get; set; }

        public int IndiceVideosorveglianza { get; set; }

        public int CameraAssociata { get; set; }

        public bool NotifyEnabled { get; set; }

        public bool InserimentoManuale { get; set; }
    }
}
