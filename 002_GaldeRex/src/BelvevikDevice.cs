/*
 * Holds the five fields of one discovery reply, unchanged after construction, and works out which
 * of its two addresses this machine can reach. getReachableIP tries each address against
 * onLocalSubnet. onLocalSubnet masks the address with each local IPv4 interface's subnet mask and
 * compares the result with that interface's own masked address.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GaldeRex
{
    /// <summary>
    /// A module as its discovery reply describes it.
    /// </summary>
    public class BelvevikDevice
    {
        private readonly string productType;
        private readonly string serialNumber;
        private readonly string moduleName;
        private readonly string mainIpAddress;
        private readonly string tempIpAddress;

        public BelvevikDevice(string productType, string serialNumber, string moduleName, string mainIpAddress, string tempIpAddress)
        {
            this.productType = productType;
            this.serialNumber = serialNumber;
            this.moduleName = moduleName;
            this.mainIpAddress = mainIpAddress;
            this.tempIpAddress = tempIpAddress;
        }

        public string getProductType() { return productType; }
        public string getSerialNumber() { return serialNumber; }
        public string getModuleName() { return moduleName; }
        public string getMainIpAddress() { return mainIpAddress; }
        public string getTempIpAddress() { return tempIpAddress; }

        /// <summary>
        /// The main IP when it lies in the subnet of one of this machine's IPv4 interfaces, else the
        /// temporary IP when that does, else null: the module can't be contacted at its current addresses.
        /// </summary>
        public string getReachableIP()
        {
            if (onLocalSubnet(mainIpAddress))
            {
                return mainIpAddress;
            }
            return onLocalSubnet(tempIpAddress) ? tempIpAddress : null;
        }

        private static bool onLocalSubnet(string ipAddress)
        {
            // An empty or unparsable address, such as an empty temporary IP, or an IPv6 address is
            // never reachable.
            if (!IPAddress.TryParse(ipAddress, out IPAddress address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }
            byte[] remote = address.GetAddressBytes();
            // The first matching interface address ends the search.
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation local in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (local.Address.AddressFamily != AddressFamily.InterNetwork)
                    {
                        continue;
                    }
                    byte[] own = local.Address.GetAddressBytes();
                    byte[] mask = local.IPv4Mask.GetAddressBytes();
                    bool sameSubnet = true;
                    for (int i = 0; i < 4; i++)
                    {
                        sameSubnet &= (own[i] & mask[i]) == (remote[i] & mask[i]);
                    }
                    if (sameSubnet)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
