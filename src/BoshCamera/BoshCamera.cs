using System;
using System.Collections.Generic;
using System.Collections;
using NEXUS_NEW.Server;
using NEXUS_NEW.Oggetti;
using Bosch.VideoSDK;
using Bosch.VideoSDK.AxCameoLib;
using System.Xml.Serialization;
using System.IO;

namespace NEXUS_NEW.BoshCamera
{
    public class SetupCameraRequest
    {
        public SetupCameraRequest(string MacAddress, string IPaddress, string Netmask, string Gateway)
        {
            // Colons are stripped so the MAC is passed on as bare hex digits. "00:1A:2B:3C:4D:5E"
            // becomes "001A2B3C4D5E".
            string mac = MacAddress.Replace(":", "");

            // Each address must be a dotted quad of decimal values 0..255. Fewer than four parts
            // throws IndexOutOfRangeException, a non-number throws FormatException, and a value
            // above 255 throws OverflowException. Parts past the fourth are ignored.
            string[] ip_ = IPaddress.Split('.');
            string[] net_ = Netmask.Split('.');
            string[] gw_ = Gateway.Split('.');
            data = new List<byte>();

            data.AddRange(TCPUtility.StringToByteArray(mac));

            data.Add(Convert.ToByte((byte)0));
            data.Add(Convert.ToByte((byte)0));

            data.Add(byte.Parse(ip_[0]));
            data.Add(byte.Parse(ip_[1]));
            data.Add(byte.Parse(ip_[2]));
            data.Add(byte.Parse(ip_[3]));

            data.Add(byte.Parse(net_[0]));
            data.Add(byte.Parse(net_[1]));
            data.Add(byte.Parse(net_[2]));
            data.Add(byte.Parse(net_[3]));

            data.Add(byte.Parse(gw_[0]));
            data.Add(byte.Parse(gw_[1]));
            data.Add(byte.Parse(gw_[2]));
            data.Add(byte.Parse(gw_[3]));

            data.Add(Convert.ToByte((byte)0));
            data.Add(Convert.ToByte((byte)0));
            data.Add(Convert.ToByte((byte)0));
            data.Add(Convert.ToByte((byte)0));

        }

        public List<byte> data { get; set; }

        public byte[] getData()
        {
            return data.ToArray();
        }

        public int ResponseCounter { get; set; }
    }

    public class DetectCameraRequest
    {
        /// <summary>
        /// Builds a fixed 12-byte detection request: 4 constant bytes, the 4-byte counter, 2
        /// reserved zero bytes, then the short 1758 as 06 DE.
        /// </summary>
        public DetectCameraRequest()
        {
            ResponseCounter = 0;
            Counter = 1;
            /*
             * Richiesta per rilevare l'IP di una telecamera 
             * Tutti unsigned Int tranne:
             * (int) messagecounter: sarebbe un signed int ma per via del byte ordering e marhalling torna unsigned int
             * (short) reserved
             */
            data = new List<byte>();

            data.Add(0x99);
            data.Add(0x39);
            data.Add(0xA4);
            data.Add(0x27);

            //messagecounter           
            byte[] b = BitConverter.GetBytes(Counter);
            Array.Reverse(b, 0, b.Length);
            data.AddRange(b);

            //reserved
            data.Add(Convert.ToByte((byte)0));
            data.Add(Convert.ToByte((byte)0));

            short id = 1758;
            var barr = BitConverter.GetBytes(id);
            Array.Reverse(barr, 0, barr.Length);
            data.AddRange(barr);

        }

        public int ResponseCounter { get; set; }

        public DetectCameraResponse_1 first_response { get; set; }
        public DetectCameraResponse_2 second_response { get; set; }

        public int Counter { get; set; }
        public List<byte> data { get; set; }

        public byte[] getData()
        {
            return data.ToArray();
        }
    }

    public class DetectCameraResponse_1
    {
        /// <summary>
        /// The buffer is copied into a new list, so later changes to the caller's array do not
        /// affect the decoded fields. A null buffer throws ArgumentNullException.
        /// </summary>
        public DetectCameraResponse_1(byte[] buffer)
        {
            data = new List<byte>();
            data.AddRange(buffer);
        }

        public string MacAddress
        {
            get
            {
                string mac = string.Empty;

                // Only a reply of exactly 32 bytes is decoded. Any other length yields the
                // all-zero placeholder, and the other getters follow the same rule.
                if (data.Count == 32)
                {
                    // The MAC sits at offsets 8..13 and is printed as uppercase two-digit hex
                    // joined by colons, for example "00:1A:2B:3C:4D:5E".
                    for (int i = 8; i < 14; i++)
                    {
                        int mca = int.Parse(data[i].ToString());
                        var ciao = mca.ToString("X2"); //riconverto nelle stringhe a due caratteri di esadecimale
                        mac += ciao;
                        if (i < 13) mac += ":";
                    }
                    return mac;
                }

                return "00:00:00:00:00:00";

            }
        }

        public string IpAddress
        {
            get
            {
                string ipAddress = string.Empty;

                if (data.Count == 32)
                {
                    for (int i = 16; i < 20; i++)
                    {
                        int mca = int.Parse(data[i].ToString());
                        var ciao = mca.ToString();
                        ipAddress += ciao;
                        if (i < 19) ipAddress += ".";
                    }
                    return ipAddress;
                }

                return "0.0.0.0";

            }
        }

        public string Netmask
        {
            get
            {
                string netmask = string.Empty;

                if (data.Count == 32)
                {
                    // The netmask sits at offsets 20..23.
                    for (int i = 20; i < 24; i++)
                    {
                        int mca = int.Parse(data[i].ToString());
                        var ciao = mca.ToString();
                        netmask += ciao;
                        if (i < 23) netmask += ".";
                    }
                    return netmask;
                }

                return "0.0.0.0";
            }
        }

        public string Gateway
        {
            get
            {
                string gatewayAddress = string.Empty;

                if (data.Count == 32)
                {
                    // The gateway sits at offsets 24..27.
                    for (int i = 24; i < 28; i++)
                    {
                        int mca = int.Parse(data[i].ToString());
                        var ciao = mca.ToString();
                        gatewayAddress += ciao;
                        if (i < 27) gatewayAddress += ".";
                    }
                    return gatewayAddress;
                }

                return "0.0.0.0";

            }
        }

        public List<byte> data { get; set; }
    }

    public class DetectCameraResponse_2
    {
        /// <summary>
        /// The device description is parsed as XML into a root object once, at construction. The
        /// raw text is kept in data.
        /// </summary>
        public DetectCameraResponse_2(string xmlData)
        {
            data = xmlData;
            Serializer serializer = new Serializer();
            DeviceInfo = serializer.Deserialize<NEXUS_NEW.Oggetti.root>(data);
        }

        public NEXUS_NEW.Oggetti.root DeviceInfo { get; set; }

        public string data { get; set; }

    }

    /// <summary>
    /// Exposes the DataStream held in m_dataStream through a read-only property.
    /// </summary>
    public class MyCameo : AxCameo
    {

        #region Properties

        public DataStream DataStream
        {
            get
            {
                return m_dataStream;
            }
        }
        #endregion
        private DataStream m_dataStream = null;



    }


    /// <summary>
    /// Holds one RCP+ header and its payload. Field widths match the bytes write_rcp_header emits.
    /// </summary>
    public class RCPPacket
    {
        private ushort tag;

        private byte data_type;

        private byte version;

        private byte rw;

        private byte continuation;

        /*
         *Value Description
         *0x0   Command
         *0x1   Reply
         *0x2   Event message
         *0x3   Error
         */
        private byte action;

        /*
         *Each request has its own Request_id. This value will be mirrored in the associated
         *reply, event message, or error message.
         */
        private byte request_id;

        /*
         *The Client_id is specified in the RCP+ register request and is unique for each TCP
         *connection. Valid IDs are in the interval from 1 to 65534. Broadcasts are permitted
         *from ID 65535 and are sent to all active clients, regardless of their registration
         *status.
         */
        private ushort client_id;

        /*
         *The Session_id is specified in the login reply and is for identifying the user.
         */
        private int session_id;

        /*
         *This value identifies the service which should be executed
         */
        private ushort numeric_descriptor;

        /*
         *Total sum of the payload data bytes
         */
        private ushort payload_length;

        private byte[] payload;

        public ushort Tag { get => tag; set => tag = value; }
        public byte Data_type { get => data_type; set => data_type = value; }
        public byte Version { get => version; set => version = value; }
        public byte Rw { get => rw; set => rw = value; }
        public byte Continuation { get => continuation; set => continuation = value; }
        public byte Action { get => action; set => action = value; }
        public byte Request_id { get => request_id; set => request_id = value; }
        public ushort Client_id { get => client_id; set => client_id = value; }
        public int Session_id { get => session_id; set => session_id = value; }
        public ushort Numeric_descriptor { get => numeric_descriptor; set => numeric_descriptor = value; }
        public ushort Payload_length { get => payload_length; set => payload_length = value; }
        public byte[] Payload { get => payload; set => payload = value; }
    }

    /// <summary>
    /// Protocol constants for RCP+ framing. Tags, data types, error codes and command codes are
    /// sent as the raw values listed.
    /// </summary>
    public class RCPDefinitions
    {
        /* Common conmands for most Bosch IP video products */

        //from CameoLib_SdkFor_Cpp.zip VRM\libraries\include\vrm\rc_def.h
        //from Bosch_VRM_& Bosch_IP Camera/RCP+_specs/RCP+_API_20150205.pdf 
        //from Camera_RCP+/RCP+_specification/RCP+_API__20160203.pdf 

        #region Maximum PayloadLength
        /*
         *Note that RCP+ supports different payload lengths depending on MEP and negotiation.
         *Negotiated Maximum payload lengths in bytes:
         *        Method  MEP     Maximum Payload Length
         *        PUT     UDP     RCP_MAX_PACKET_LEN - RCP_HEADER_LENGTH
         *        PUT     TCP     Unlimited
         *        GET     UDP     RCP_MAX_PACKET_LEN - RCP_HEADER_LENGTH
         *        GET     TCP     Unlimited
         */
        //From CameoLib_SdkFor_Cpp.zip\VRM\libraries\include\vrm\common\rcp_defs.h
        public const int RCP_MAX_PACKET_LEN = 5000;

        /// <summary>
        /// Set to the whole packet size of 5000. These are static fields, not const, so they cannot
        /// appear in switch case labels or attribute arguments.
        /// </summary>
        public static int MAX_PAYLOAD_LENGTH = RCP_MAX_PACKET_LEN;
        public static int MAX_PASSWORD_LENGTH = 255;
        public static int MAX_IP_LENGTH = 20;
        #endregion

        #region Packets header
        /*
         *TPKT and RCP+ headers structures
         *The first 20 bytes of the packet contain several major parts. For reasons of
         *compatibility and optimization, the whole packet does not contain an even byte
         *number. The first four bytes contain the TPKT header, which is used to determine the
         *packet length (often TCP must be analyzed in a data flow). Starting with the fifth byte
         *the RCP+-specific part begins. These are at least additional 16 bytes. After the end
         *of the fixed part of the packet, the variable part is inserted if data is supposed to be
         *transmitted, see 4.5 Details of RCP+ variable data inserted in packet.
         *For future-proof design, the header may be extended without changing the
         *RCP_VERSION. In other words, clients must look at the payload length to find the next
         *header in the packet.
         */

        public static byte RCP_VERSION = 0x03;
        public static int RCP_CONTROL_PORT = 1756;

        public static byte TPKT_VERSION = 0x03;
        /// <summary>
        /// Added into the TPKT length, since that length covers its own header.
        /// </summary>
        public static byte TPKT_HEADER_LENGTH = 0x04;
        /// <summary>
        /// Must equal the byte count written by RCPCommand.write_rcp_header, because rcp_send adds
        /// it into the TPKT length.
        /// </summary>
        public static byte RCP_HEADER_LENGTH = 0x10; //From VRM: #define RCP_HEADER_LEN 16

        public static byte RCP_MD5_RANDOM_LEN = 16;
        #endregion

        #region Data Types
        //From RCP_definitions.h
        public static byte RCP_DATA_TYPE_F_FLAG      = 0x00;
        public static byte RCP_DATA_TYPE_T_OCTET     = 0x01;
        public static byte RCP_DATA_TYPE_T_WORD      = 0x02;
        public static byte RCP_DATA_TYPE_T_INT       = 0x04;
        public static byte RCP_DATA_TYPE_T_DWORD     = 0x08;
        public static byte RCP_DATA_TYPE_P_OCTET     = 0x0c;
        public static byte RCP_DATA_TYPE_P_STRING    = 0x10;
        public static byte RCP_DATA_TYPE_P_UNICODE   = 0x14;
        #endregion

        #region Stream Media Types
        //From RCP_definitions.h
        public static byte RCP_MEDIA_TYPE_VIDEO = 0x01;
        public static byte RCP_MEDIA_TYPE_AUDIO = 0x02;
        public static byte RCP_MEDIA_TYPE_DATA  = 0x03;
        #endregion

        #region Connection Method
        //From RCP_definitions.h
        public static byte RCP_CONNECTION_METHOD_GET            = 0x00;
        public static byte RCP_CONNECTION_METHOD_PUT            = 0x01;
        //Encryption
        /*
         *To setup a connection successfully, a client must implement key generation and key
         *signing based on RSA technology. The client also must be able to handle the special
         *key transport packet containing an RCP+ command and the payload. During
         *connection setup a session key will be generated. This key is symmetrically used
         *over the lifetime of the media stream. Thus, there is just an overhead at connection
         *setup and stream transmission is still real time.
         *To build keys RSA technology with key lengths from 0 to 4096 bits is used. Keys are
         *connected to Certification Authorities (CA). Further, clients may own key pairs for
         *authentication, e.g. in digital signatures.
         *To avoid main-in-the-middle attacks, all keys are parsed and signed if they have the
         *same version and are from the same CA, see 4.7.
         */
        public static byte RCP_CONNECTION_METHOD_KEYTRANSPORT   = 0xe0;
        #endregion

        #region Media end points
        //From RCP_definitions.h
        public static byte RCP_MEP_UDP = 0x01;
        public static byte RCP_MEP_TCP = 0x04;
        #endregion

        #region Rw bit modes
        //From RCP_definitions.h
        public static byte RCP_COMMAND_MODE_READ        = 0x00;
        public static byte RCP_COMMAND_MODE_WRITE       = 0x01;
        #endregion

        #region Action bit modes
        //From RCP_definitions.h
        public static byte RCP_PACKET_ACTION_REQUEST    = 0x00;
        public static byte RCP_PACKET_ACTION_REPLY      = 0x01;
        public static byte RCP_PACKET_ACTION_MESSAGE    = 0x02;
        public static byte RCP_PACKET_ACTION_ERROR      = 0x03;

        #endregion

        #region User Levels
        public static byte RCP_USER_LEVEL_USER          = 0x01;
        public static byte RCP_USER_LEVEL_SERVICE       = 0x02;
        public static byte RCP_USER_LEVEL_LIVE          = 0x03;
        #endregion

        #region Registration types
        //From RCP_definitions.h
        public static byte RCP_REGISTRATION_TYPE_NORMAL = 0x01;
        public static byte RCP_REGISTRATION_TYPE_HOOKON = 0x02;
        public static byte RCP_REGISTRATION_TYPE_HOOKBACK = 0x03;
        #endregion

        #region Encryption modes
        //From RCP_definitions.h
        public static byte RCP_ENCRYPTION_MODE_PLAIN    = 0x00;
        public static byte RCP_ENCRYPTION_MODE_MD5      = 0x01;
        #endregion

        #region Media Coders
        //From RCP_definitions.h
        public static byte RCP_CODER_DECODER            = 0x00;
        public static byte RCP_CODER_ENCODER            = 0x01;
        #endregion

        #region Error codes (High-Nibble)
        //From RCP_definitions.h
        public static byte RCP_ERROR_UNKNOWN            = 0xff;
        public static byte RCP_ERROR_INVALID_VERSION    = 0x10;
        public static byte RCP_ERROR_NOT_REGISTERED     = 0x20;
        public static byte RCP_ERROR_INVALID_CLIENT_ID  = 0x21;
        public static byte RCP_ERROR_INVALID_METHOD     = 0x30;
        public static byte RCP_ERROR_INVALID_CMD        = 0x40;
        public static byte RCP_ERROR_INVALID_ACCESS_TYPE= 0x50;
        public static byte RCP_ERROR_INVALID_DATA_TYPE  = 0x60;
        public static byte RCP_ERROR_WRITE_ERROR        = 0x70;
        
        public static byte RCP_ERROR_PACKET_SIZE        = 0x80;
        public static byte RCP_ERROR_READ_NOT_SUPPORTED = 0x90; //NEW
        public static byte RCP_ERROR_INVALID_AUTH_LEVEL = 0xa0;
        public static byte RCP_ERROR_INVAILD_SESSION_ID = 0xb0; //NEW
        public static byte RCP_ERROR_TRY_LATER          = 0xc0; //NEW

        public static byte RCP_ERROR_COMMAND_SPECIFIC   = 0xe0; //NEW
        #endregion

        #region RCP+ command codes
        //From RCP_defintions.h
        /*
         *Common commands for most Bosch IP video products.
         */
        public static ushort RCP_COMMAND_CONF_RCP_CLIENT_REGISTRATION = 0xff00;
        public static ushort RCP_COMMAND_CONF_RCP_CLIENT_UNREGISTER    = 0xff01;
        public static ushort RCP_COMMAND_CONF_RCP_CLIENT_TIMEOUT_WARNING = 0xff03;
        public static ushort RCP_COMMAND_CONF_RCP_REG_MD5_RANDOM       = 0xff05;

        public static ushort RCP_COMMAND_CONF_RCP_TRANSFER_TRANSPARENT_DATA = 0xffdd;

        public static ushort RCP_COMMAND_CONF_CONNECT_PRIMITIVE         = 0xff0c;
        public static ushort RCP_COMMAND_CONF_DISCONNECT_PRIMITIVE      = 0xff0d;
        public static ushort RCP_COMMAND_CONF_CONNECT_TO                = 0xffcc;

        public static ushort RCP_COMMAND_CONF_ACTIVE_CONNECTION_LIST    = 0xffc1;
        public static ushort RCP_COMMAND_CONF_MEDIA_SOCKETS_COMPLETE    = 0xffc7;
        public static ushort RCP_COMMAND_CONF_RCP_CONNECTIONS_ALIVE     = 0xffc2;
        public static ushort RCP_COMMAND_CONF_CAPABILITY_LIST           = 0xff10;

        public static ushort RCP_COMMAND_CONF_MPEG4_INTRA_FRAME_REQUEST = 0x0605;
        public static ushort RCP_COMMAND_CONF_ENC_GET_SPS_AND_PPS       = 0x0a1d;
        public static ushort RCP_COMMAND_CONF_PASSWORD_SETTINGS         = 0x028b;
        public static ushort RCP_COMMAND_CONF_DEFAULTS                  = 0x093d;
        public static ushort RCP_COMMAND_CONF_FACTORY_DEFAULTS          = 0x09a0;
        public static ushort RCP_COMMAND_CONF_BOARD_RESET               = 0x0811;
        public static ushort RCP_COMMAND_CONF_VIDEO_INPUT_FORMAT        = 0x0504;
        public static ushort RCP_COMMAND_CONF_VIDEO_INPUT_FORMAT_EX     = 0x0b10;
        public static ushort RCP_COMMAND_CONF_VIDEO_OUT_STANDARD        = 0x0700;
        public static ushort RCP_COMMAND_CONF_VIN_BASE_FRAMERATE        = 0x0ad6;

        public static ushort RCP_CONF_ALARM_OVERVIEW                    = 0x0c38;
        public static ushort RCP_CONF_NETWORK_SERVICES                  = 0x0c62;

        public static ushort RCP_COMMAND_CONF_JPEG                      = 0x099e;
        public static ushort RCP_COMMAND_CONF_MPEG4_CURRENT_PARAMS      = 0x0600;
        #endregion

        #region Misc
        public static ushort MAX_PASSPHRASE_LEN = 1000;
        /// <summary>
        /// Highest alarm tag value handled.
        /// </summary>
        public static ushort MAX_ALARM_TAG   = 0x0bff; /* more an implementation related value! */
        #endregion
        //Video input formats
        public static byte RCP_VIDEO_INPUT_FORMAT_NONE = 0x00;
        public static byte RCP_VIDEO_INPUT_FORMAT_PAL = 0x01;
        public static byte RCP_VIDEO_INPUT_FORMAT_NTSC = 0x02;
        public static byte RCP_VIDEO_INPUT_FORMAT_VGA = 0x03;
        public static byte RCP_VIDEO_INPUT_FORMAT_720P = 0x04;
        public static byte RCP_VIDEO_INPUT_FORMAT_1080P = 0x05;
        public static byte RCP_VIDEO_INPUT_FORMAT_QVGA = 0x06;
       
        //Video Resolution Bitmask
        //    This video resolutions are supported by the VGA library implementation.
        //    However, not all video resolutions are supported by the input channels of
        //    Bosch VIP encoders!
        //    For information about supported video resolutions refer to the installed
        //    firmware of the corresponding encoder.
        public static short RCP_VIDEO_RESOLUTION_QCIF      = 0x0001;
        public static short RCP_VIDEO_RESOLUTION_CIF       =0x0002;
        public static short RCP_VIDEO_RESOLUTION_2CIF      = 0x0004;
        public static short RCP_VIDEO_RESOLUTION_4CIF      = 0x0008;
        public static short RCP_VIDEO_RESOLUTION_CUSTOM    = 0x0010;
        public static short RCP_VIDEO_RESOLUTION_QVGA      = 0x0020;
        public static short RCP_VIDEO_RESOLUTION_VGA       = 0x0040;
        public static short RCP_VIDEO_RESOLUTION_HD720     = 0x0080;
        public static short RCP_VIDEO_RESOLUTION_HD1080    = 0x0100;
        public static short RCP_VIDEO_RESOLUTION_WD144     = 0x0200;
        public static short RCP_VIDEO_RESOLUTION_WD288     = 0x0400;
        public static short RCP_VIDEO_RESOLUTION_WD432     = 0x0800;
        public static short RCP_VIDEO_RESOLUTION_HD2592x1944 = 0x1000;

    }

    public class RCPCommand : IDisposable
    {
        #region Access properties

        public int Port { get; set; }

        public string IpAddress { get; set; }
        #endregion

        #region Variables declaration and initialization
        public AsynchronousCameraClient client = new AsynchronousCameraClient();
        private static int request_id = 1;
        private static UInt16 CliId = 0;
        #endregion

        #region Ctor e Dtor
        /// <summary>
        /// A failed connection is swallowed, so construction always succeeds. Commands then fail
        /// through rcp_send returning 1 while the client is not connected.
        /// </summary>
        public RCPCommand(string Ip)
        {
            IpAddress = Ip;
            client.CameraIp = Ip;
            client.OnMessageReceived += Client_OnMessageReceived;

            try
            {
                client.StartClient(); //Will try to connect to the camera IP
            }
            catch
            {; }
        }
        #endregion

        #region Eventi e metodi
        //Show messages received from client on Console
        private void Client_OnMessageReceived(object source, MessageDataEventArgs e)
        {
            // Prints the frame as space-separated two-digit hex, for example 3, 0, 0, 20 gives "03
            // 00 00 14".
            List<byte> _temp = e.GetData();

            Console.WriteLine("RX   - " + e.GetData().Count.ToString() + " bytes");
            /*inserito esadecimal*/
            string buffer = string.Empty;
            for (int i = 0; i < _temp.Count; i++)
            {
                var hex = int.Parse(_temp[i].ToString()).ToString("X2");
                buffer += hex;
                if (i < _temp.Count - 1) buffer += " ";

            }

            buffer += "\n";
            Console.WriteLine("DATA - " + buffer);
        }

        /// <summary>
        /// Builds a request header with action "command". Continuation, Numeric_descriptor and
        /// Payload_length stay 0, and Payload stays null, so the caller must fill them before
        /// rcp_command. tag must fit 0..65535, and rw and data_type must fit 0..255, or Convert
        /// throws OverflowException.
        /// </summary>
        public RCPPacket init_rcp_header(int session_id, ushort ClientId, int tag, int rw, int data_type)
        {
            // CliId is static, so the client id passed here becomes the one stored for all
            // instances.
            CliId = ClientId;
            RCPPacket header = new RCPPacket();

            header.Version = RCPDefinitions.RCP_VERSION;
            header.Tag = Convert.ToUInt16(tag);
            header.Rw = Convert.ToByte(rw);
            header.Action = RCPDefinitions.RCP_PACKET_ACTION_REQUEST;
            header.Data_type = Convert.ToByte(data_type);
            // request_id is static, so every RCPCommand instance draws from one sequence. The
            // first header gets 2, and the byte value wraps from 255 back to 0.
            header.Request_id = Convert.ToByte((request_id = request_id + 1) % 256); //increment the request_id counter and keep it in a byte
            header.Client_id = CliId;
            header.Session_id = session_id;

            return header;

        }

        /// <summary>
        /// Emits exactly RCP_HEADER_LENGTH (16) bytes: tag 2, data type 1, version/rw 1,
        /// continuation/action 1, request id 1, client id 2, session id 4, numeric descriptor 2,
        /// payload length 2. Multi-byte fields go out big-endian.
        /// </summary>
        public byte[] write_rcp_header(RCPPacket hdr)
        {
            List<byte> _data = new List<byte>();

            byte[] d = BitConverter.GetBytes(hdr.Tag);
            if (BitConverter.IsLittleEndian) { Array.Reverse(d); }

            _data.AddRange(d);

            _data.Add(hdr.Data_type);

            // Version fills the high nibble and Rw the low one, so Version must be below 16 and Rw
            // below 16. RCP_VERSION 3 with write mode 1 gives 0x31.
            byte a = Convert.ToByte(hdr.Version << 4); //4bits on left side
            _data.Add(Convert.ToByte(a + hdr.Rw));  //4bits on right side

            // Continuation becomes bit 7 and Action goes from bit 4 up. Convert.ToByte throws
            // OverflowException if either shift or their sum exceeds 255, so Continuation must be
            // 0 or 1. When Continuation is 1, Action must stay at 7 or below.
            byte b = Convert.ToByte((hdr.Continuation) << 7);
            byte c = Convert.ToByte((hdr.Action) << 4);

            _data.Add(Convert.ToByte(b + c));

            _data.Add(hdr.Request_id);

            byte[] a_ = BitConverter.GetBytes(hdr.Client_id);
            if (BitConverter.IsLittleEndian) { Array.Reverse(a_); }
            _data.AddRange(a_);

            byte[] b_ = BitConverter.GetBytes(hdr.Session_id);
            if (BitConverter.IsLittleEndian) { Array.Reverse(b_); }
            _data.AddRange(b_);

            byte[] c_ = BitConverter.GetBytes(hdr.Numeric_descriptor);
            if (BitConverter.IsLittleEndian) { Array.Reverse(c_); }
            _data.AddRange(c_);
            byte[] d_ = BitConverter.GetBytes(hdr.Payload_length);
            if (BitConverter.IsLittleEndian) { Array.Reverse(d_); }
            _data.AddRange(d_);

            return _data.ToArray().Clone() as byte[];
        }

        public RCPPacket read_rcp_header(byte[] packet)
        {
            int position = 0;

            RCPPacket hdr = new RCPPacket();
            byte[] a = new byte[2];
            a = TCPUtility.GetData(packet, position, 2);
            if (BitConverter.IsLittleEndian) { Array.Reverse(a); }
            hdr.Tag = BitConverter.ToUInt16(a, 0);
            position += 2;

            hdr.Data_type = packet[position];
            position += 1;

            hdr.Version = Convert.ToByte(packet[position] >> 4);
            hdr.Rw = Convert.ToByte(packet[position] & 0x0F);
            position += 1;


            hdr.Continuation = Convert.ToByte(packet[position] >> 7);
            hdr.Action = Convert.ToByte((packet[position] >> 4) & 0x07);
            position += 1;

            hdr.Request_id = packet[position];
            position += 1;

            byte[] a_ = new byte[2];
            a_ = TCPUtility.GetData(packet, position, 2);
            if (BitConverter.IsLittleEndian) { Array.Reverse(a_); }
            hdr.Client_id = BitConverter.ToUInt16(a_, 0);
            position += 2;

            byte[] b_ = new byte[4];
            b_ = TCPUtility.GetData(packet, position, 4);
            if (BitConverter.IsLittleEndian) { Array.Reverse(b_); }
            hdr.Session_id = BitConverter.ToInt32(b_, 0);
            position += 4;

            byte[] c_ = new byte[2];
            c_ = TCPUtility.GetData(packet, position, 2);
            if (BitConverter.IsLittleEndian) { Array.Reverse(c_); }
            hdr.Numeric_descriptor = BitConverter.ToUInt16(c_, 0);
            position += 2;

            byte[] d_ = new byte[2];
            d_ = TCPUtility.GetData(packet, position, 2);
            if (BitConverter.IsLittleEndian) { Array.Reverse(d_); }
            hdr.Payload_length = BitConverter.ToUInt16(d_, 0);
            position += 2;

            return hdr;
        }

        public int rcp_command(RCPPacket req)
        {
            int retval = 1;

            // Locking on the packet only serializes callers that share the same RCPPacket
            // instance. Different packets can reach rcp_send at the same time.
            lock (req)
            {
                retval = rcp_send(req);
            }

            return retval;

        }

        /**
        * @brief The TPKT header is a 4 byte header defined in RFC 1006.
        * It is located at the very beginning of each frame in the control channel and
        * is used to divide the TCP flow into chunks to simplify the assignment of requests and responses:
        * -version: The TPKT version
        * -reserved: This field is set to 0.
        * -length_msb: This field contains the highsignificant bits of the length of a TCP segment(max 65535 Byte).
        * -length_lsb: This field contains the low-significant bits of the length of a TCP segment.
        * for more details refer to RCP_definitions.h
        */
        private static byte[] write_TPKT_header(int len)
        {
            List<byte> _data = new List<byte>();

            _data.Add(RCPDefinitions.TPKT_VERSION);
            _data.Add(0x00);
            _data.Add(Convert.ToByte(len / 256));
            _data.Add(Convert.ToByte(len % 256));

            return _data.ToArray().Clone() as byte[];
        }

        private int rcp_send(RCPPacket hdr)
        {
            // Returns 0 only when the frame was handed to a connected client. It returns 1 when
            // the client is not connected or when anything throws: a null Payload, or a length
            // above 65535 that overflows the TPKT length bytes.
            try
            {
                List<byte> _data = new List<byte>(RCPDefinitions.RCP_MAX_PACKET_LEN);

                // TPKT length counts the whole frame, its own 4 bytes included: payload + 16-byte
                // RCP header + 4-byte TPKT header. An empty payload gives 20, sent as 03 00 00 14.
                // Payload_length is not derived from Payload here, so the caller must set it to
                // match Payload's real size.
                int len = hdr.Payload_length + RCPDefinitions.RCP_HEADER_LENGTH + RCPDefinitions.TPKT_HEADER_LENGTH;
                byte[] tpkt_header = write_TPKT_header(len);

                byte[] rcp_hdr = write_rcp_header(hdr);

                _data.AddRange(tpkt_header);
                _data.AddRange(rcp_hdr);
                _data.AddRange(hdr.Payload);

                if (client.IsConnected)
                {
                    client.SendBuffer(_data.ToArray().Clone() as byte[]);
                    return 0;
                }
                else
                    return 1;

            }
            catch (Exception)
            {
                return 1;
            }
        }

        public int client_register(int user_level, byte[] password, int type, int mode)
        {
            return 0;
        }

        public int client_unregister()
        {
            return 0;
        }

        /// <summary>
        /// Sends a read of client registration with an empty payload. Payload_length stays 0 to
        /// match, and session id is 0 from the fresh packet.
        /// </summary>
        public int read_client_registration()
        {
            RCPPacket hdr = new RCPPacket();
            List<byte> payload = new List<byte>();
            hdr.Payload = payload.ToArray();

            hdr = init_rcp_header(hdr.Session_id, 0, RCPDefinitions.RCP_COMMAND_CONF_RCP_CLIENT_REGISTRATION, RCPDefinitions.RCP_COMMAND_MODE_READ, RCPDefinitions.RCP_DATA_TYPE_P_OCTET);
            hdr.Payload = payload.ToArray();
            return rcp_command(hdr);
        }

        public int set_password(int level, byte[] password)
        {
            return 0;
        }

        public int set_defaults()
        {
            return 0;
        }

        public int set_factory_defaults()
        {
            return 0;
        }

        public int board_reset()
        {
            return 0;
        }

        public int get_video_input_format(int line, int format)
        {
            return 0;
        }

        public int get_video_input_format_ex(int line, int format)
        {
            return 0;
        }

        public int get_video_output_format(int line, int format)
        {
            return 0;
        }

        public int set_video_output_format(int line, int format)
        {
            return 0;
        }

        public int get_video_input_frequency(int line, int frequency)
        {
            return 0;
        }

        /// <summary>
        /// The inner client is closed, disposed and set to null, so Dispose must be called at most
        /// once.
        /// </summary>
        public void Dispose()
        {
            client.client.Close();
            client.client.Dispose();
            client.client = null;
        }
        #endregion

    }

    /// <summary>
    /// RCP+ data Protocol
    /// </summary>
    public class RCPProtocol
    {
        private byte _C_T_Action = 0;
        private byte _C = 0;
        private byte _T = 0;
        private byte _Action = 0;

        public byte Reserved = 0;

        public RCPProtocol(string IpAddress)
        {
            Ip = IpAddress;
        }

        public string Ip { get; set; }
        public short LenRCPP { get; set; }
        public short LenTCP { get; set; }
        public List<byte> Header { get; set; }
        public List<byte> Payload { get; set; }
        public List<byte> Message { get; set; }

        public short Tag { get; set; }
        public DataType TypeData { get; set; }
        public byte Version { get; set; }
        public byte RW { get; set; }
        /// <summary>
        /// Packs Version into the high nibble and RW into the low nibble. Version 3 and RW 1 give
        /// 0x31, and setting 0x31 gives back 3 and 1.
        /// </summary>
        public byte Version_RW { get { return GetByteFromNibbles(Version, RW); } set { byte tmp = value; Version = GetHigh(tmp); RW = GetLow(tmp); } }
        /// <summary>
        /// C is bit 7 and T is bit 6 of the stored continuation/action byte, each reported as 0 or
        /// 1.
        /// </summary>
        public byte C { get { _C = (Get(_C_T_Action, 7)) ? (byte)1 : (byte)0; return _C; } }
        public byte T { get { _T = (Get(_C_T_Action, 6)) ? (byte)1 : (byte)0; return _T; } }
        public byte FlagAction { get { byte Tmp = _C_T_Action; Tmp = Set(Tmp, 7, false); Tmp = Set(Tmp, 6, false); return Tmp; } }
        public Action Azione { get; set; }
        public byte C_T_Action
        {
            get
            {
                byte Tmp = FlagAction;
                if (C == 1)
                    Tmp = Set(Tmp, 7, true);
                else
                    Tmp = Set(Tmp, 7, false);
                if (T == 1)
                    Tmp = Set(Tmp, 6, true);
                else
                    Tmp = Set(Tmp, 6, false);
                return Tmp;
            }
            set { _C_T_Action = value; }
        }
        public short ClientId { get; set; }
        public int SessionId { get; set; }
        public short NumericDescriptorId { get; set; }
        public short PayloadLength { get; set; }

        /// <summary>
        /// Expects the 16-byte RCP+ header with the TPKT header already removed. Shorter input
        /// throws before all fields are set.
        /// </summary>
        public void rcppFromByffer(byte[] data)
        {
            int index = 0;
            LenRCPP = (short)data.Length;
            Tag = (short)((data[index] << 8) | data[index + 1]); index += 0x02;
            // Enum.Parse on a numeric string returns that value even when no DataType member
            // defines it.
            TypeData = (DataType)(Enum.Parse(typeof(DataType), data[index].ToString())); index += 0x01;
            // The setter splits this byte into Version, the high nibble, and RW, the low nibble.
            Version_RW = data[index]; index += 0x01;
            C_T_Action = data[index]; index += 0x01;
            Reserved = data[index]; index += 0x01;
            ClientId = (short)((data[index] << 8) | data[index + 1]); index += 0x02;
            SessionId = (data[index] << 24) | (data[index + 1] << 16) | (data[index + 2] << 8) | data[index + 3]; index += 0x04;
            NumericDescriptorId = (short)((data[index] << 8) | data[index + 1]); index += 0x02;
            PayloadLength = (short)((data[index] << 8) | data[index + 1]); index += 0x02;
        }

        public byte[] rcppToBuffer()
        {
            List<byte> buffers = new List<byte>();
            
            byte[] a = BitConverter.GetBytes(Tag);
            Array.Reverse(a);
            buffers.AddRange(a);
            buffers.Add((byte)TypeData);
            buffers.Add(Version_RW);
            buffers.Add(C_T_Action);
            buffers.Add(Reserved);

            byte[] b = BitConverter.GetBytes(ClientId);
            Array.Reverse(b);
            buffers.AddRange(b);
            byte[] c = BitConverter.GetBytes(SessionId);
            Array.Reverse(c);
            buffers.AddRange(c);
            byte[] e = BitConverter.GetBytes(NumericDescriptorId);
            Array.Reverse(e);
            buffers.AddRange(e);
            byte[] d = BitConverter.GetBytes(PayloadLength);
            Array.Reverse(d);
            buffers.AddRange(d);

            return buffers.ToArray().Clone() as byte[];
        }

        public void ReadMessage(byte[] data)
        {
            //2 bytes tag
            //1 byte TypeData    
            //1 byte Version RW tipo significa che viene letto in lettura e scrittura
            //1 byte C_E_Action
            //1 byte reserved
            //2 byte ClientId
            //4 byte SessionId
            //2 byte NumericDescriptorId
            //2 byte PayloadLength
            byte[] lengthTCP = new byte[4];
            lengthTCP[0] = data[2]; lengthTCP[1] = data[3]; lengthTCP[2] = data[4]; lengthTCP[3] = data[5];
            Array.Reverse(lengthTCP);
            LenTCP = BitConverter.ToInt16(lengthTCP, 0);
            byte[] rcppData = new byte[data.Length - 6];
            Array.Copy(data, 6, rcppData, 0, rcppData.Length);
            rcppFromByffer(rcppData);
        }

        public byte[] CreateMessege()
        {
            List<byte> buffers = new List<byte>();
            buffers.Add(0x03);
            buffers.Add(0x00);
            byte[] rcppData = rcppToBuffer();
            byte[] dim = BitConverter.GetBytes(rcppData.Length + 6);
            Array.Reverse(dim, 0, dim.Length);
            buffers.AddRange(dim);
            buffers.AddRange(rcppData);

            return buffers.ToArray().Clone() as byte[];
        }

        /// <summary>
        /// Set the n-nth bit of a byte to a certain value
        /// </summary>
        /// <param name="aByte">Byte to change</param>
        /// <param name="pos">position of the bit</param>
        /// <param name="value">new value of the bit</param>
        /// <returns>the byte with that bit set or cleared</returns>
        public static byte Set(byte aByte, int pos, bool value)
        {
            if (value)
                aByte = (byte)(aByte | (1 << pos));
            else
                aByte = (byte)(aByte & ~(1 << pos));
            return aByte;
        }
        /// <summary>
        /// Gets the n-nth bit of a byte value
        /// </summary>
        /// <param name="aByte">Byte to get info from</param>
        /// <param name="pos">Position of the bit</param>
        /// <returns>Value of the nth-bit</returns>
        public static bool Get(byte aByte, int pos)
        {
            // here you do a bit and of a byte value for values take 00000001 << the position of the bit
            return ((aByte & (1 << pos)) != 0);
        }

        /// <summary>
        /// Returns the upper four bits, shifted down: 0x31 gives 3.
        /// </summary>
        public static byte GetHigh(byte aByte)
        {
            return (byte)((aByte >> 4) & 0x0F);
        }
        /// <summary>
        /// Returns the lower four bits: 0x31 gives 1.
        /// </summary>
        public static byte GetLow(byte aByte)
        {
            return (byte)(aByte & 0x0F);
        }

        /// <summary>
        /// Low is not masked, so values above 15 spill into the high nibble. The byte cast drops
        /// High bits above bit 3 once shifted. Keep both in 0..15.
        /// </summary>
        public static byte GetByteFromNibbles(byte High, byte Low)
        {

            return (byte)((High << 4) | Low);
        }

        /// <summary>
        /// Requires exactly 8 bits. BitArray.CopyTo maps index 0 to the least significant bit, so
        /// bits[0] set alone gives 1.
        /// </summary>
        public byte ConvertToByte(BitArray bits)
        {
            if (bits.Count != 8)
            {
                throw new ArgumentException("bits");
            }
            byte[] bytes = new byte[1];
            bits.CopyTo(bytes, 0);
            return bytes[0];
        }

    }

    /// <summary>
    /// Rappresenta il singolo allarme
    /// </summary>
    public class AllarmEntry
    {
        public short Id { get; set; }
        public short EntryLength { get; set; }
        public byte Flag { get; set; }
        public byte Reserved { get; set; }
        public byte AllarmSource { get; set; }
        public byte AllarmType { get; set; }
        public string AllarmName { get; set; }

        /// <summary>
        /// An entry starts with 8 fixed bytes: id 2, entry length 2, flag, reserved, source and
        /// type at 1 each. The name fills the rest.
        /// </summary>
        public void fromBuffer(byte[] data)
        {
            int index = 0;
            Id = (short)((data[index] << 8) | data[index + 1]); index += 0x02;
            EntryLength = (short)((data[index] << 8) | data[index + 1]); index += 0x02;
            Flag = data[index]; index += 0x01;
            Reserved = data[index]; index += 0x01;
            AllarmSource = data[index]; index += 0x01;
            AllarmType = data[index]; index += 0x01;
            // EntryLength counts the 8 fixed bytes too, so the name spans EntryLength - 8 bytes.
            // An EntryLength of 20 gives a 12-byte UTF-8 name.
            AllarmName = System.Text.Encoding.UTF8.GetString(TCPUtility.GetData(data, index, EntryLength - 8));

        }

        public bool Allarme { get; set; }
    }


}
