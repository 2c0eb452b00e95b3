using System;


namespace NEXUS_NEW
{
    public class UART
    {
        public byte[] msgRW = new byte[Define.N_BUFF];
        public byte stato = 0;
        public byte lenRxMsg = 0;
        public byte funzione = 0;
        public Configurazione _confPar_in_ram = new Configurazione();
        public byte[] BuffDati = new byte[Define.N_BUFF];
        public Messaggio msgTxRX = new Messaggio();

        public ushort tcomm = 0x0000;

        public ushort temp_value = 0x0000;


        #region Method
        public ushort CalculateCRC16(byte[] buffer, byte len)
        {
            ushort crc = 0xFFFF;
            byte offset = 0;

            while (len > 0)
            {
                crc ^= buffer[offset];
                offset++;
                for (byte cnt = 0; cnt < 8; cnt++)
                {
                    if ((crc & 0x0001) > 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else crc >>= 1;
                }
                len--;
            }
            return crc;
        }



        public void ReadMsgRx(byte[] buffer, byte len)
        {
            try
            {
                msgTxRX = new Messaggio();

                msgTxRX.len = len;
                msgTxRX.address = GetAddress(buffer[1], buffer[2]);
                msgTxRX.funzione = buffer[3];
                msgTxRX.dati = new byte[buffer[0]];

                if (buffer[0] != 0xFF)
                {
                    for (int i = 0; i < buffer[0]; i++)
                    {
                        msgTxRX.dati[i] = buffer[i + 4];
                    }
                    msgTxRX.crc16.WORD_BYTE[0].val = buffer[4 + buffer[0]];
                    msgTxRX.crc16.WORD_BYTE[1].val = buffer[4 + buffer[0] + 1];
                }
                else
                {
                    Console.WriteLine("Errore lettura dati");
                }


            }
            catch
            {
                Console.WriteLine("Errore lettura dati");
            }

        }
        public void WriteMsgTx(Messaggio msg)
        {
            msgTxRX = msg;
            msgTxRX.crc16.Word = CalculateCRC16(msgTxRX.toBufferCRC(), (byte)(3 + msgTxRX.len));

            msgRW = msgTxRX.toBufferTX();
        }

        public void CheckFunzione()
        {
            byte fnct_rx = msgTxRX.funzione;
            BuffDati = new byte[msgTxRX.dati.Length];
            switch (fnct_rx)
            {
                case ((0x04)):       //GETSTA
                    BuffDati[1] = _confPar_in_ram.stato;
                    break;

                case ((0x07)):       //SETSTA
                    if (_confPar_in_ram.abilitato == 1)
                        stato = msgTxRX.dati[0];
                    Console.WriteLine("SETSTA confermato");
                    break;

                case ((0x08)):       //SETCONF
                    Console.WriteLine("SETCONF confermato");
                    break;

                case ((0x0C)):       //Lettura temperatura
                    Console.WriteLine("LETTURA TEMPERATURA eseguita");
                    break;
                #region GESTIONE TEST SCHEDA
                case ((0x0A)):       //TESTDEV
                    Console.WriteLine("TESTDEV confermato");
                    break;
                #endregion

                #region GESTIONE PARAMETRI EEPROM SCHEDA
                case ((0x0B)):       //GETCONF
                    _confPar_in_ram.fromBuffer(msgTxRX.dati);
                    Console.WriteLine("GETCONF lettura eseguita");
                    break;

                case ((0x0F)):       //SETVCA
                    _confPar_in_ram.fromBuffer(msgTxRX.dati);
                    Console.WriteLine("SETVCA lettura eseguita");
                    break;

                case ((0x11)):       //GETKEY
                    _confPar_in_ram.fromBuffer(msgTxRX.dati);
                    Console.WriteLine("GETKEY lettura eseguita");
                    break;

                case ((0x10)):       //SETLED
                    _confPar_in_ram.fromBuffer(msgTxRX.dati);
                    Console.WriteLine("SETLED lettura eseguita");
                    break;

                case ((0x12)):       //GETADDR
                    _confPar_in_ram.fromBuffer(msgTxRX.dati);
                    Console.WriteLine("GETADDR lettura eseguita");
                    break;

                default:
                    break;
                    #endregion
            }
        }

        public Int16 GetAddress(byte h, byte l)
        {
            byte[] val = new byte[2];
            val[0] = h;
            val[1] = l;
            return BitConverter.ToInt16(val, 0);
        }
        #endregion
    }
}
