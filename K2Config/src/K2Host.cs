/*
 * Two plain data holders describe a host by name and its network entries, each holding MAC, DNS
 * suffix and address as strings.
 */
using System.Windows;
using System.Collections.Generic;
using System.ServiceModel;
using System.Collections;
using System.Security.Principal;
using System.Net.Sockets;

namespace K2Config
{
    public class K2Host
    {
        public string name { get; set; }
        /// <summary>
        /// Stays null until a caller assigns it, since the empty constructor sets nothing.
        /// </summary>
        public IEnumerable<K2HostIP> ips { get; set; }
        public K2Host()
        {

        }
    }

    public class K2HostIP
    {
        public string mac { get; set; }
        public string dnssuffix { get; set; }
        public string address { get; set; }
        public K2HostIP()
        {

        }
    }
}
