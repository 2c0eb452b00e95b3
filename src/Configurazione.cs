/*
 * Holds one configuration record of byte settings, two id fields and two address strings, and
 * packs the byte settings into a 22-byte array and reads them back.
 */
namespace NEXUS_NEW
{
    public class Configurazione
    {
        public int id { get; set; }
        public int id_impianto { get; set; }

        public byte abilitato { get; set; }
        public byte nodeAddress { get; set; }
        public byte terminazione { get; set; }
        public byte stato { get; set; }
        public byte tcommsec { get; set; }
        public byte tcommmin { get; set; }
        public byte soglia { get; set; }
        public byte modatt { get; set; }
        public byte manomissione { get; set; }
        public byte impulsi_n { get; set; }
        public byte impulsi_t { get; set; }
        public byte lamp { get; set; }
        public byte vlost { get; set; }
        public byte type_bus { get; set; }
        public byte type_device { get; set; }
        public byte auto_n { get; set; }
        public byte auto_t { get; set; }
        public byte bilanciamento { get; set; }
        public byte autoesclusione { get; set; }
        public byte led_red_blynk { get; set; }
        public byte faddressh { get; set; }
        public byte faddressl { get; set; }

        public string ipaddress { get; set; }
        public string mac_address { get; set; }

        /// <summary>
        /// Packs the 22 byte properties in declaration order, from abilitato at index 0 to
        /// faddressl at index 21; id, id_impianto, ipaddress and mac_address are left out.
        /// </summary>
        public byte[] toBuffer()
        {
            return new byte[] { abilitato, nodeAddress, terminazione, stato, tcommsec, tcommmin, soglia, modatt, manomissione, impulsi_n, impulsi_t,
                lamp, vlost, type_bus, type_device, auto_n, auto_t, bilanciamento, autoesclusione, led_red_blynk, faddressh, faddressl };
        }

        /// <summary>
        /// Reads indexes 0 to 21 in the order toBuffer writes them, so fromBuffer(toBuffer())
        /// restores every byte field. A buffer shorter than 22 bytes throws
        /// IndexOutOfRangeException after the earlier fields are set, and bytes past index 21 are
        /// ignored.
        /// </summary>
        public void fromBuffer(byte[] buffer)
        {
            // Indexes here must mirror toBuffer, so a field added to one list but not the other
            // shifts every later value.
            abilitato = buffer[0];
            nodeAddress = buffer[1];
            terminazione = buffer[2];
            stato = buffer[3];
            tcommsec = buffer[4];
            tcommmin = buffer[5];
            soglia = buffer[6];
            modatt = buffer[7];
            manomissione = buffer[8];
            impulsi_n = buffer[9];
            impulsi_t = buffer[10];
            lamp = buffer[11];
            vlost = buffer[12];
            type_bus = buffer[13];
            type_device = buffer[14];
            auto_n = buffer[15];
            auto_t = buffer[16];
            bilanciamento = buffer[17];
            autoesclusione = buffer[18];
            led_red_blynk = buffer[19];
            faddressh = buffer[20];
            faddressl = buffer[21];
        }
    }
}
