using System.Net;
using System.Net.NetworkInformation;



namespace NEXUS_NEW.Server
{
    class MulticastNetworkAdapter
    {
        public NetworkInterface Adapter { get; set; }

        public string Name
        {
            get
            {
                if (Adapter != null)
                    return Adapter.Name;
                else
                    return string.Empty;
            }
        }

        public IPAddress Address
        {
            get
            {
                if (Adapter != null)
                {
                    // Index 1 is taken as the address; which address family sits there depends on
                    // the order in which the operating system lists them.
                    IPInterfaceProperties properties = Adapter.GetIPProperties();
                    IPAddress WorkingAddress = new IPAddress(0);
                    if (properties.UnicastAddresses.Count > 1)
                    {
                        return properties.UnicastAddresses[1].Address;
                    }
                    else
                        return new IPAddress(0);
                }
                else
                    return new IPAddress(0);
            }
        }

        public bool Online
        {
            get
            {

                if (Adapter != null)
                {
                    //Lista degli adapter connessi
                    NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

                    //Lista info sulla schda
                    System.Collections.Generic.List<NetworkInterface> NICList = new System.Collections.Generic.List<NetworkInterface>();
                    //Aggiunge info
                    NICList.AddRange(nics);
                    
                    // Re-reads all interfaces and matches by the text of the second unicast
                    // address instead of reading the stored object's status. If the stored adapter
                    // has fewer than two addresses, its index 1 lookup throws and the catch
                    // returns false.
                    try
                    {
                       //Trova l'adatpter corretto
                        NetworkInterface myadapter = NICList.Find(x => x.GetIPProperties().UnicastAddresses.Count > 1 && x.GetIPProperties().UnicastAddresses[1].Address.ToString().Equals(Adapter.GetIPProperties().UnicastAddresses[1].Address.ToString()));
                        if (myadapter != null)
                        {
                            // A match in any state but Up, such as Down or Dormant, counts as
                            // offline.
                            if (myadapter.OperationalStatus == OperationalStatus.Up)
                                return true;
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    catch
                    {
                        return false;
                    }
                    

                }
                else
                    return false;


            }

        }
    }
}
