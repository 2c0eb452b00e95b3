/*
 * Gathers shared enums and byte-constant classes: connection, protocol, file, bus and device
 * kinds, function codes, and the TypeBus and TypeDevice codes that AbstractDispositivo compares
 * with Configurazione fields. The const byte classes can be used directly in switch cases. Several
 * single-member enums give a name to one status value, and many of them share the number 16.
 */
namespace NEXUS_NEW
{
    /// <summary>
    /// Same 0/1 split that AbstractDispositivo.NomeTipoConnessione turns into "RS485" and "TCP/IP".
    /// </summary>
    public enum EnumTipoConnessione : byte
    {
        Seriale = 0,
        Ethernet = 1
    }

    public enum EnumTipoProtocollo : byte
    {
        NEXUS_RS485 = 0,
        NEXUS_TCP_IP = 1,
        MQTT = 2
    }

    public enum EnumTipoFileConfigurazione : byte
    {
        JSON = 0,
        XML = 1,
        CSV = 2,
        RAW = 3
    }

    /// <summary>
    /// A separate numbering from TypeBus: here 0 to 2, there 1 to 5, so the two must not be mixed.
    /// </summary>
    public enum EnumTipoBus : byte
    {
        Sicurezza = 0, //Sicurezza
        Domotica = 1,  //Domotica
        Video = 2 //Video
    }

    /// <summary>
    /// Differs from the TypeDevice codes: TastieraRemota is 5 here, while
    /// TypeDevice.Tastiera_Remota is 0x06.
    /// </summary>
    public enum EnumTipoDevice : byte
    {
        Alimentatore = 0,
        Sensore = 1,
        LettoreChiave = 2,
        InterfacciaDomotica = 3,
        InterfacciaAcquisizioneVideo=4,
        TastieraRemota=5,
        TastieraTouch=6
    }
    /// <summary>
    /// Byte function codes with gaps: 0x03, 0x14, 0x2A–0x2F and 0x32–0x3F have no name. The
    /// literals are hex, so DELKEY 0x30 is 48, not 30.
    /// </summary>
    public static class Funzione
    {
        public const byte ACK = 0x00;
        public const byte NACK = 0x01;
        public const byte BUSY = 0x02;
        public const byte ALARM = 0x04;
        public const byte CHKERR = 0x05;
        public const byte STATUS = 0x06;
        public const byte SETSTA = 0x07;
        public const byte SETCONF = 0x08;
        public const byte TESTPIR = 0x09;
        public const byte TESTDEV = 0x0a;
        public const byte GETCONF = 0x0B;
        public const byte GETTEMP = 0x0C;
        public const byte SETEMP = 0x0D;
        public const byte SETLAMP = 0x0E;
        public const byte SETVCA = 0x0F;
        public const byte SETLED = 0x10;
        public const byte GETKEY = 0x11;
        public const byte GETADDR = 0x12;
        public const byte SETADDR = 0x13;
        public const byte SETDAMS = 0x15;
        public const byte SETNBLK = 0x16;
        public const byte SETBLK = 0x17;
        public const byte SETNCOD = 0x18;
        public const byte SETCOD = 0x19;
        public const byte SETNDEV = 0x1A;
        public const byte SETDEV = 0x1B;
        public const byte SETEVT = 0x1C;
        public const byte SETNTEL = 0x1D;
        public const byte SETTEL = 0x1E;
        public const byte SENDEV = 0x1F;
        public const byte SENCOD = 0x20;
        public const byte SENTEL = 0x21;
        public const byte SENEVT = 0x22;
        public const byte SETMASTER = 0x23;
        public const byte SETSTOP = 0x24;
        public const byte SETNFCR = 0x25;
        public const byte SETFCR = 0x26;
        public const byte GETNFCR = 0x27;
        public const byte GETFCR = 0x28;
        public const byte SENFCR = 0x29;
        public const byte DELKEY = 0x30;
        public const byte SETALLARM = 0x31;


        /// <summary>
        /// A separate range, 0x40 to 0x43, after the gap that follows SETALLARM.
        /// </summary>
        public const byte STATRA = 0x40;
        public const byte STPTRA = 0x41;
        public const byte GETBTN = 0x42;

        public const byte SENBTN = 0x43;

    }

    /// <summary>
    /// Compared with Config.type_bus in NomeTipoBus; ALTRO reads the same as that switch's default,
    /// so any other value also shows as "ALTRO".
    /// </summary>
    public static class TypeBus
    {
        public const byte FURTO = 0x01;
        public const byte INCENDIO = 0x02;
        public const byte RAPINA = 0x03;
        public const byte LORROLIA = 0x04;
        public const byte ALTRO = 0x05;
    }

    /// <summary>
    /// Hex literals, so Domotica_Automatismi 0x10 is 16 and follows 0x09 with no codes for
    /// 0x0A–0x0F. Address and FisicalAddress treat only 0x20–0x22 as IP devices.
    /// </summary>
    public static class TypeDevice
    {
        public const byte Alimentatore_Remoto = 0x01;
        public const byte Sensore_DT = 0x02;
        public const byte Sirena_Autoalimentata = 0x03;
        public const byte Attuatore_ALlarme = 0x04;
        public const byte Chiave_Trasponder = 0x05;
        public const byte Tastiera_Remota = 0x06;
        public const byte Controllo_Accessi = 0x07;
        public const byte Sensore_Acquisizione_Allarme_Analogico = 0x08;
        public const byte Sensore_Acquisizione_Allarme_Digitale = 0x09;
        public const byte Domotica_Automatismi = 0x10;
        public const byte Domotica_Cronotermostato = 0x11;
        public const byte Domotica_Clima = 0x12;
        public const byte Illuminazione = 0x13;
        public const byte Elettrodomestici = 0x14;
        public const byte Sensore_Temperatura = 0x15;
        public const byte Sensore_Crepuscolare = 0x16;
        public const byte Sensore_Pir = 0x17;
        //bascule videosorveglianza
        public const byte BV_Interfaccia_Acquisizione_Audio = 0x20;
        public const byte BV_Interfaccia_Acquisizione_Video = 0x21;
        public const byte BV_Interfaccia_Acquisizione_Audio_Video = 0x22;
        public const byte BV_Tastiera_Touch = 0x23;
    }

    /// <summary>
    /// Status values (MessagioCambioStato.Status) with no counterpart above. 16 is what the sibling
    /// screens send at the same places as literal; IDLE is sent when the configuration menu closes.
    /// </summary>
    public static class Constants
    {
        public enum Status { IDLE = 0, MANUT_libera = 16 }
    }

    /// <summary>
    /// Holds 16, the same number as Constants.Status.MANUT_libera and EnumStato.STOP; as distinct
    /// enum types, they need a cast to be compared.
    /// </summary>
    public enum protocollo { Menu_sotto_sistema_terminato = 16 }

    public enum EnumStato : byte { STOP = 16 }

    public static class Uart_Bard
    {
        public enum Connection_Status { BUS_TO_TEST = 16 }
    }

    /// <summary>
    /// DB_CONFIG is a status (16); DB_SCHED and CU_SCHED are reply codes with no value in the code,
    /// distinct from the Funzione codes of the same switch.
    /// </summary>
    public enum TIPI_CENTRALE_OPERATIVA : byte { DB_CONFIG = 16, DB_SCHED, CU_SCHED }

    /// <summary>
    /// No value in the code; distinct from the other status values (16, 19).
    /// </summary>
    public enum StatiBUS { STATE_REGISTRAZIONE_KEY = 20 }

    /// <summary>
    /// Alarm and tamper flags of a configuration: 0 normal, 1 set.
    /// </summary>
    public static class UART_BUS
    {
        public enum STATUS_DEVICES { NORMAL = 0, ALARM = 1 }
    }

    /// <summary>
    /// Allarme and Manomissione share the value 1, so once stored they cannot be told apart, and
    /// Enum.ToString on 1 may return either name.
    /// </summary>
    public enum tb_Stato : byte { Normale = 0, Allarme = 1, Manomissione = 1 }
}
