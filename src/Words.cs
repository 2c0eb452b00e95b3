/*
 * Splits values into parts: BYTE keeps a byte with its low and high nibbles in l_byte and h_byte,
 * and SWORD keeps a UInt16 and exposes its two bytes as BYTE objects. BYTE's setters change only
 * the nibble fields, and the Get_BYTE methods rebuild val from those nibbles, in order or swapped.
 */
using System;
using System.Text;

namespace NEXUS_NEW
{
    public class BYTE
    {
        public byte val;        //Dati generici
        public byte h_byte;     //Dati alto peso
        public byte l_byte;     //Dati basso peso

        public BYTE(byte val)
        {
            this.val = val;
            Get_L_Byte();
            Get_H_Byte();
        }
        public byte Get_L_Byte()
        {
            l_byte = (byte)(val & 0x0F);
            
            return l_byte;
        }
        public void Set_L_Byte(byte value)
        {
            l_byte = value;
        }

        public byte Get_H_Byte()
        {
            h_byte = (byte)((val >> 4) & 0x0F);
           
            return h_byte;
        }
        public void Set_H_Byte(byte value)
        {
            h_byte = value;
        }

        /// <summary>
        /// Puts h_byte in the upper nibble and l_byte in the lower; h_byte=0xA and l_byte=0x3 give
        /// 0xA3.
        /// </summary>
        public byte Get_BYTE_LITTLE_Endian()
        {
            val = 0x00;
            val = (byte)((val & 0xF0) + (l_byte & 0x0F));
            val = (byte)((val & 0x0F) + (h_byte << 4));

            return val;
        }

        /// <summary>
        /// Swaps the nibbles: h_byte=0xA and l_byte=0x3 give 0x3A.
        /// </summary>
        public byte Get_BYTE_BIG_Endian()
        {
            val = 0x00;
            val = (byte)((val & 0xF0) + (h_byte & 0x0F));
            val = (byte)((val & 0x0F) + (l_byte << 4));

            return val;
        }
    }


    public class SWORD
    {
        private UInt16 _WORD;
        private BYTE[] _WORD_BYTE = new BYTE[2];
        public SWORD(UInt16 val)
        {
            _WORD = val;
        }

        public UInt16 Word
        {
            get { return _WORD; }
            set { _WORD = value; }
        }
        /// <summary>
        /// Rebuilds both BYTE objects from the current word on each read, in BitConverter host
        /// order; edits to the returned objects do not change the word.
        /// </summary>
        public BYTE[] WORD_BYTE
        {
            get
            {
                byte[] buff = BitConverter.GetBytes(_WORD);
                _WORD_BYTE[0] = new BYTE(buff[0]);
                _WORD_BYTE[1] = new BYTE(buff[1]);
                return _WORD_BYTE;
            }
        }
    }
}
