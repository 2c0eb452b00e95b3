/*
 * Models a message made of a length byte, a 16-bit address, a function byte, a payload buffer and
 * a CRC word, and turns it into byte arrays. toBufferCRC emits header and payload only, and
 * toBufferTX emits the same bytes followed by the stored CRC. Reset returns an instance to its
 * just-constructed state so it can be reused. Dispose drops the payload buffer.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace NEXUS_NEW
{
    public class Messaggio : IDisposable
    {
        #region VARIABILI
        private byte _len;
        private short _address;
        private byte _funzione;
        private byte[] _dati;
        private SWORD _crc16;
        #endregion
        #region COSTRUTTORE
        public Messaggio()
        {
            // The payload buffer has Define.N_BUFF bytes, so len must not exceed that or
            // serialization throws IndexOutOfRangeException.
            dati = new byte[Define.N_BUFF];
            crc16 = new SWORD(0);
        }
        #endregion
        #region PROPRIETA
        public byte len { get { return _len; } set { _len = value; } }
        public Int16 address { get { return _address; } set { _address = value; } }
        public byte funzione { get { return _funzione; } set { _funzione = value; } }
        public byte[] dati { get { return _dati; } set { _dati = value; } }
        public SWORD crc16 { get { return _crc16; } set { _crc16 = value; } }
        #endregion
        #region METODI

        #region BUFFER
        /// <summary>
        /// Emits len, address, funzione and the first len payload bytes. For example, len=2,
        /// address=0x0102, funzione=3 and dati {0xAA,0xBB} give 02 02 01 03 AA BB on a
        /// little-endian host.
        /// </summary>
        public byte[] toBufferCRC()
        {
            List<byte> buftTx = new List<byte>();
            buftTx.Add(len);
            // Address bytes follow BitConverter's host byte order, so the low byte comes first on
            // little-endian machines.
            buftTx.Add(BitConverter.GetBytes(address)[0]);
            buftTx.Add(BitConverter.GetBytes(address)[1]);
            buftTx.Add(funzione);

            for (int i = 0; i < len; i++)
            {
                buftTx.Add(dati[i]);
            }
            
            return (byte[])buftTx.ToArray().Clone();
        }

        /// <summary>
        /// Same layout as toBufferCRC with crc16 appended as stored, since it is not computed here;
        /// with crc16 0x1234 the example above ends 34 12.
        /// </summary>
        public byte[] toBufferTX()
        {
            List<byte> buftTx = new List<byte>();
            buftTx.Add(len);
            buftTx.Add(BitConverter.GetBytes(address)[0]);
            buftTx.Add(BitConverter.GetBytes(address)[1]);
            buftTx.Add(funzione);

            for (int i = 0; i < len; i++)
            {
                buftTx.Add(dati[i]);
            }
            buftTx.Add(crc16.WORD_BYTE[0].val);
            buftTx.Add(crc16.WORD_BYTE[1].val);
            return (byte[])buftTx.ToArray().Clone();
        }

        /// <summary>
        /// A fresh zeroed payload array replaces the old one rather than clearing it in place.
        /// </summary>
        public void Reset()
        {
            len = 0;
            address = 0;
            funzione = 0;
            dati = new byte[Define.N_BUFF];
            crc16 = new SWORD(0);
        }
        #endregion
        #endregion
        #region DISPOSE
        private bool disposedValue = false;

        /// <summary>
        /// The disposedValue flag makes every call after the first do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    this.dati = null;

                    GC.Collect();

                    // Invoke the finalizer in case any forgotten objects kept alive past their scope
                    GC.WaitForPendingFinalizers();
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
