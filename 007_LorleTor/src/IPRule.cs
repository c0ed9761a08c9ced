/*
 * Keeps IPv4 access rules and per-address peer bookkeeping. Every address is held as a uint whose
 * top byte is the first octet. Load reads allow, deny and ignore elements from an XML file, turns
 * their text addresses into uints through ConvertIPAddress, and passes them to AddAllow, AddDeny
 * and SetIgnoreCheck. IsAllow and IsDeny binary-search the range lists, so SortAllow and SortDeny
 * must run after ranges are added and before any lookup. The peerIps dictionary keeps one record
 * per address, shared by the reference count and the ignore flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Net;

namespace LorleTor
{
    public class IPRule
    {
        public static bool IsPrivateIPAddress(uint ipAddress)
        {
            // local host 127.0.0.1
            if (ipAddress == 0x7F000001)
                return true;
            else
                // check to see if this address is in the 10.x.x.x block, which is reserved for private use.
                if (ipAddress >= 0x0A000000 && ipAddress <= 0x0AFFFFFF)
                {
                    // ip address falls within the private range of 10.0.0.0/8 (10.0.0.0 to 10.255.255.255)
                    return true;
                }
                else
                    // check to see if this address is in the 172.16.x.x - 172.31.x.x block, which is reserved for private use.
                    if (ipAddress >= 0xAC100000 && ipAddress <= 0xAC1FFFFF)
                    {
                        // ip address falls within the private range. 172.16.0.0 to 172.31.255.255
                        return true;
                    }
                    else
                        // check to see if this address is in the 192.168.x.x block, which is reserved for private use.
                        if (ipAddress >= 0xC0A80000 && ipAddress <= 0xC0A8FFFF)
                        {
                            // ip address falls within the private range. 192.168.0.0 to 192.168.255.255
                            return true;
                        }

            return false;
        }

        // net work byte order to host order
        public static bool ConvertIPAddress(string str, out uint ipaddress)
        {
            // Returns false only when IPAddress.TryParse rejects the text, and ipaddress is then
            // 0. On success ipaddress has the first octet in the top byte, which is the order
            // IsPrivateIPAddress and the rule ranges use.
            ipaddress = 0;
            IPAddress ip;
            if (!IPAddress.TryParse(str, out ip))
                return false;

            try
            {
                // addr is network byte order, convert to host byte order
                ipaddress = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ip.GetAddressBytes(), 0));
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// A new address gets a record with a zero count, so an address can be marked before any
        /// peer uses it; an existing record keeps its count.
        /// </summary>
        public void SetIgnoreCheck(uint ip, bool ignore)
        {
            PeerIP peerIP;
            if (peerIps.TryGetValue(ip, out peerIP))
            {
                // PeerIP is a struct, so TryGetValue hands back a copy, and the change only takes
                // effect through the write-back on the next line.
                peerIP.ignoreCheck = ignore;
                peerIps[ip] = peerIP;
            }
            else
            {
                peerIP.count = 0;
                peerIP.ignoreCheck = ignore;
                peerIps.Add(ip, peerIP);
            }
        }

        /// <summary>
        /// Addresses never seen by SetIgnoreCheck or AddPeerRefNum read as not ignored.
        /// </summary>
        public bool IsIgnoreCheck(uint ip)
        {
            PeerIP peerIP;
            if (peerIps.TryGetValue(ip, out peerIP))
            {
                return peerIP.ignoreCheck;
            }
            return false;
        }

        /// <summary>
        /// Unknown addresses return 0. Records are never removed, so an address whose count fell
        /// back to 0 also returns 0.
        /// </summary>
        public uint GetPeerRefNum(uint ip)
        {
            PeerIP peerIP;
            if (peerIps.TryGetValue(ip, out peerIP))
            {
                return peerIP.count;
            }
            return 0;
        }

        public void AddPeerRefNum(uint ip)
        {
            PeerIP peerIP;
            if (peerIps.TryGetValue(ip, out peerIP))
            {
                // The same copy-and-write-back as in SetIgnoreCheck; without the store the
                // increment would be lost.
                ++peerIP.count;
                peerIps[ip] = peerIP;
            }
            else
            {
                peerIP.count = 1;
                peerIP.ignoreCheck = false;
                peerIps.Add(ip, peerIP);
            }
        }

        /// <summary>
        /// Expects an earlier matching AddPeerRefNum. The Debug.Assert calls check this only in
        /// debug builds, and a missing record leaves the dictionary unchanged.
        /// </summary>
        public void RemovePeerRefNum(uint ip)
        {
            PeerIP peerIP;
            if (peerIps.TryGetValue(ip, out peerIP))
            {
                Debug.Assert(peerIP.count != 0, "");
                --peerIP.count;
                peerIps[ip] = peerIP;
            }
            else
            {
                Debug.Assert(false);
            }
        }

        /// <summary>
        /// Swaps reversed bounds so every stored range has From &lt;= To, which IPRange.CompareTo
        /// relies on. A single address is stored as from == to, and the list stays unsorted until
        /// SortAllow.
        /// </summary>
        public void AddAllow(uint from, uint to)
        {
            if (from > to)
            {
                uint t = from;
                from = to;
                to = t;
            }

            allow.Add(new IPRange(from, to));
        }

        /// <summary>
        /// The same normalisation as AddAllow, for the deny list, which needs SortDeny before
        /// lookups.
        /// </summary>
        public void AddDeny(uint from, uint to)
        {
            if (from > to)
            {
                uint t = from;
                from = to;
                to = t;
            }

            deny.Add(new IPRange(from, to));
        }

        public bool IsAllow(uint ip)
        {
            // An empty allow list means no restriction. Once any range exists, only addresses
            // inside one pass.
            if (allow.Count == 0)
                return true;

            return allow.BinarySearch(new IPRange(ip)) < 0 ? false : true;
        }

        public bool IsDeny(uint ip)
        {
            // An empty deny list denies nothing.
            if (deny.Count == 0)
                return false;

            return deny.BinarySearch(new IPRange(ip)) < 0 ? false : true;
        }

        public void SortAllow()
        {
            if (allow.Count > 1)
                allow.Sort();
        }

        public void SortDeny()
        {
            if (deny.Count > 1)
                deny.Sort();
        }

        public void Load(string fileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            xmlDoc.XmlResolver = null;
            // Allow and deny ranges are read before ignore marks. A missing file is skipped
            // without a log, and other exceptions are logged and end the reading, keeping whatever
            // was added before. Load does not sort, so the caller still has to call SortAllow and
            // SortDeny.
            try
            {
                xmlDoc.Load(fileName);
                ReadAllowOrDeny(xmlDoc, "allow", AddAllow);
                ReadAllowOrDeny(xmlDoc, "deny", AddDeny);
                ReadIgnoreCheck(xmlDoc);
            }
            catch (FileNotFoundException)
            {
            }
            catch (Exception ex)
            {
                WellaviaDebug.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Matches the tag name anywhere in the document. Each element needs a parsable from, and a
        /// missing to gives a single-address range. An element with a bad address is logged and
        /// skipped rather than ending the load.
        /// </summary>
        private void ReadAllowOrDeny(XmlDocument xmlDoc, string name, Action<uint, uint> func)
        {
            XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName(name);

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                XmlAttributeCollection xmlAttrs = xmlNode.Attributes;
                XmlNode xmlAttr = xmlAttrs.GetNamedItem("from");
                if (xmlAttr == null)
                {
                    WellaviaDebug.LogWarning("Cannot get attribute 'from'");
                    continue;
                }

                uint from;
                if (!ConvertIPAddress(xmlAttr.Value, out from))
                {
                    WellaviaDebug.LogWarning("Convert attribute 'from' failed");
                    continue;
                }

                xmlAttr = xmlAttrs.GetNamedItem("to");
                uint to;
                if (xmlAttr == null)
                {
                    to = from;
                }
                else
                {
                    if (!ConvertIPAddress(xmlAttr.Value, out to))
                    {
                        WellaviaDebug.LogWarning("Convert attribute 'to' failed");
                        continue;
                    }
                }

                func(from, to);
            }
        }

        /// <summary>
        /// Each ignore element with a parsable ip marks that address through SetIgnoreCheck;
        /// nothing here clears a mark.
        /// </summary>
        private void ReadIgnoreCheck(XmlDocument xmlDoc)
        {
            XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("ignore");

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                XmlAttributeCollection xmlAttrs = xmlNode.Attributes;
                XmlNode xmlAttr = xmlAttrs.GetNamedItem("ip");
                if (xmlAttr == null)
                {
                    WellaviaDebug.LogWarning("Cannot get attribute 'ip'");
                    continue;
                }

                uint ip;
                if (!ConvertIPAddress(xmlAttr.Value, out ip))
                {
                    WellaviaDebug.LogWarning("Convert attribute 'ip' failed");
                    continue;
                }

                SetIgnoreCheck(ip, true);
            }
        }

        #region 内部类型
        /// <summary>
        /// A closed address interval. Its CompareTo orders ranges that do not overlap and treats
        /// overlapping ones as equal, which turns List.BinarySearch into a containment lookup.
        /// </summary>
        internal class IPRange : IComparable
        {
            public uint From { get; private set; }
            public uint To { get; private set; }

            public IPRange(uint ip)
            {
                From = To = ip;
            }

            public IPRange(uint from, uint to)
            {
                From = from;
                To = to;
            }

            public int CompareTo(object obj)
            {
                IPRange range = (IPRange)obj;

                // Compares against the other range's bounds. For example, range 5-5 against 10-20
                // gives -1, 25-25 gives 1 and 15-15 gives 0.
                if (To < range.From) return -1;
                else if (From > range.To) return 1;
                else return 0;
            }
        }

        /// <summary>
        /// Per-address record holding the number of peer references and whether checks are skipped;
        /// as a value type it must be stored back after each change.
        /// </summary>
        internal struct PeerIP
        {
            public uint count;
            public bool ignoreCheck;
        }
        #endregion

        /// <summary>
        /// Keyed by the host-order uint from ConvertIPAddress.
        /// </summary>
        private Dictionary<uint, PeerIP> peerIps = new Dictionary<uint, PeerIP>();
        private List<IPRange> allow = new List<IPRange>(), deny = new List<IPRange>();
    };

}
