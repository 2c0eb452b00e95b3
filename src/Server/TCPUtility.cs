/*
 * Static network helpers: a TCP reachability test, hex and byte-array utilities, local IPv4 lookup
 * by address prefix, and five methods that each send one HTTP GET to a device's rcp.xml endpoint
 * and return the response body. The rcp.xml methods differ in whether the query uses message or
 * command, which of num, collectms, payload and idstring they append, and whether credentials are
 * attached. Each builds the URL by plain concatenation, writes it and the body to the console, and
 * returns an empty string when the request fails instead of throwing.
 */
using System;
using System.Net;
using System.Linq;
using System.Net.Sockets;
using System.IO;

namespace NEXUS_NEW.Server
{
    public static class TCPUtility
    {
        /// <summary>
        /// Opens and at once disposes a real TCP connection. Only SocketException maps to false, so
        /// a null host or a port outside 0 to 65535 still throws.
        /// </summary>
        public static bool PingHost(string hostUri, int portNumber)
        {
            try
            {
                using (var client = new TcpClient(hostUri, portNumber))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public static byte[] StringToByteArray(string hex)
        {
            // Parses each pair of characters starting at an even index as one hex byte: "0AFF"
            // gives 10 and 255. An odd length throws on the last Substring, non-hex text throws
            // FormatException, and an empty string gives an empty array.
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }

      
        public static string MakeRCPPMessage(string Ip,string Username,string Password,string Function,string type,string Direction,int msDelay)
        {
            try
            {
                string strHTML = string.Empty;
                // Function is appended after 0x, and every value goes in unescaped, so characters
                // such as & or spaces in the arguments change the query. An msDelay of 500 ends
                // the URL with num=1&collectms=500.
                string RCPP = "http://" + Ip + "/rcp.xml?message=0x" + Function + "&type=" + type + "&direction=" + Direction + "&num=1&collectms=" + msDelay.ToString();
                Console.WriteLine("GET : " + RCPP);

                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(RCPP) as HttpWebRequest;
                //Setting the Request method = GET
                request.Method = "GET";

                // Credentials are offered when the server issues an authentication challenge; a
                // rejected login raises WebException and the method returns an empty string.
                request.Credentials = new NetworkCredential(Username, Password);

                //Getting Response
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                using (Stream responseStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
                {
                    // The body is decoded as UTF-8 regardless of any charset the response
                    // declares.
                    string html = reader.ReadToEnd();
                    strHTML = html;
                    Console.WriteLine(strHTML);
                }

                return strHTML;
            }
            catch 
            {
                return string.Empty;
            }
        }

        public static string MakeRCPPPayloadMessage(string Ip, string Username, string Password, string Function, string type, string Direction, string Payload)
        {
            // Declared outside the try so that a failure falls through to the final return with
            // the empty string.
            string strHTML = string.Empty;
            try
            {
                
                string RCPP = "http://" + Ip + "/rcp.xml?message=0x" + Function + "&type=" + type + "&direction=" + Direction + "&payload=" + Payload;
                Console.WriteLine("GET : " + RCPP);

                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(RCPP) as HttpWebRequest;
                //Setting the Request method = GET
                request.Method = "GET";

                request.Credentials = new NetworkCredential(Username, Password);

                //Getting Response
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                using (Stream responseStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
                {
                    string html = reader.ReadToEnd();
                    strHTML = html;
                    Console.WriteLine(strHTML);
                }
            }
            catch
            {
            }
            return strHTML;
        }

        public static string MakeRCPPCommand(string Ip, string Username, string Password, string Function, string type, string Direction,string IdApplication)
        {
            string strHTML = string.Empty;
            try
            {
                
                // Same request shape as MakeRCPPPayloadMessage, but with command instead of
                // message and an idstring value in place of the payload.
                string RCPP = "http://" + Ip + "/rcp.xml?command=0x" + Function + "&type=" + type + "&direction=" + Direction + "&idstring=" + IdApplication;
                Console.WriteLine("GET : " + RCPP);

                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(RCPP) as HttpWebRequest;
                //Setting the Request method = GET
                request.Method = "GET";

                request.Credentials = new NetworkCredential(Username, Password);

                //Getting Response
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                using (Stream responseStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
                {
                    string html = reader.ReadToEnd();
                    strHTML = html;
                    Console.WriteLine(strHTML);
                }
            }
            catch
            {
            }
            return strHTML;
        }

        public static string MakeRCPPPayloadCommand(string Ip, string Username, string Password, string Function, string type, string Direction, string Payload)
        {
           
            try
            {
                string strHTML = string.Empty;
                // Unlike the message variant, num and collectms are fixed at 1 and 1000 here, with
                // the payload appended after them.
                string RCPP = "http://" + Ip + "/rcp.xml?command=0x" + Function + "&type=" + type + "&direction=" + Direction + "&num=1&collectms=1000&payload=" + Payload;
                Console.WriteLine("GET : " + RCPP);

                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(RCPP) as HttpWebRequest;
                //Setting the Request method = GET
                request.Method = "GET";

                request.Credentials = new NetworkCredential(Username, Password);

                //Getting Response
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                using (Stream responseStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
                {
                    string html = reader.ReadToEnd();
                    strHTML = html;
                    Console.WriteLine(strHTML);
                }

                return strHTML;

            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string MakeRCPPMulticastSetupCommandCommand(string Ip, string Function, string type, string Direction, string Payload)
        {
            string strHTML = string.Empty;
            try
            {
               // No credentials are attached, so this only gets a body from a device that accepts
               // the request without a login; a 401 reply ends in an empty string.
               string RCPP = "http://" + Ip + "/rcp.xml?command=0x" + Function + "&type=" + type + "&direction=" + Direction  + "&payload=" + Payload;
                 
                Console.WriteLine("GET : " + RCPP);

                //Creating the HttpWebRequest
                HttpWebRequest request = WebRequest.Create(RCPP) as HttpWebRequest;
                
                //Setting the Request method = GET
                request.Method = "GET";

                //Getting Response
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                using (Stream responseStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(responseStream, System.Text.Encoding.UTF8))
                {
                    string html = reader.ReadToEnd();
                    strHTML = html;
                    Console.WriteLine(strHTML);
                }

                return strHTML;
            }
            catch(Exception)
            {
                return string.Empty;
            }
        }
        

        public static byte[] GetData(byte[] src, int SrcStartIndex, int Count)
        {
            // Allocated before the try, so on a bad index or a null src the zero-filled buffer is
            // returned with whatever was copied so far. For example, a src of 4 bytes with start 2
            // and Count 4 returns src[2], src[3], 0, 0. A negative Count throws before the try is
            // entered.
            byte[] dest = new byte[Count];
            try
            {
                for (int l = 0; l < Count; l++)
                    dest[l] = src[SrcStartIndex + l];
                // Returns a fresh copy of the filled buffer.
                return (byte[])dest.Clone();
            }
            catch
            {
                return dest;
            }
        }

        public static IPAddress LocalIpAddress()
        {
            string hostName = Dns.GetHostName();
            IPHostEntry hostIPAddress = Dns.GetHostEntry(hostName);
            IPAddress[] ListIpAddress = hostIPAddress.AddressList;
            // Picks the last IPv4 address whose text starts with the fixed prefix, or null if
            // there is none. Because this is a text match, third octets such as 10 or 100 also
            // match.
            IPAddress HostAddress = ListIpAddress.LastOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork && ip.ToString().StartsWith("192.168.1"));
            return HostAddress;
        }

        public static IPAddress LocalIpAddress(string Mask)
        {
            string hostName = Dns.GetHostName();
            IPHostEntry hostIPAddress = Dns.GetHostEntry(hostName);
            IPAddress[] ListIpAddress = hostIPAddress.AddressList;
            // Mask is a text prefix, not a subnet mask: an empty Mask matches every IPv4 address,
            // so the last one in the host's list is returned.
            IPAddress HostAddress = ListIpAddress.LastOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork && ip.ToString().StartsWith(Mask));
            return HostAddress;
        }
    }
}
