using System;
using System.Net;

namespace DraleTia
{
	/// <summary>
	/// an address filter of a web method: callers whose masked address matches the masked m_IP
	/// are allowed (m_Allowed) or refused (m_Disallowed); neither set decides nothing
	/// </summary>
	public class K2CheckRequestIPFilter
	{
		public IPAddress m_IP;
		public IPAddress m_Mask;
		public bool m_Allowed;
		public bool m_Disallowed;

		public bool Matches(IPAddress IP)
		{
			if (IP == null || m_IP == null || m_Mask == null)
				return false;

			byte[]
				ip = IP.GetAddressBytes(),
				filter = m_IP.GetAddressBytes(),
				mask = m_Mask.GetAddressBytes();

			if (ip.Length != filter.Length || ip.Length != mask.Length)
				return false;

			for (int i = 0; i < ip.Length; i++)
			{
				if ((ip[i] & mask[i]) != (filter[i] & mask[i]))
					return false;
			}

			return true;
		}
	}

	/// <summary>
	/// the rules of a web method: local callers, the IP filters in their order, then LAN callers
	/// </summary>
	public class K2CheckRequest
	{
		public string m_WebMethod;
		public bool m_LocalAllowed;
		public bool m_LocalDisallowed;
		public bool m_LANAllowed;
		public bool m_LANDisallowed;
		public K2CheckRequestIPFilter[] m_IPFilters;

		private static bool IsLAN(IPAddress IP)
		{
			if (IP == null || IP.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
				return false;

			byte[]
				ip = IP.GetAddressBytes();

			return (ip[0] == 10) ||
				(ip[0] == 172 && (ip[1] & 0xF0) == 16) ||
				(ip[0] == 192 && ip[1] == 168);
		}

		public bool Allowed(bool bLocal, IPAddress ip)
		{
			if (bLocal)
			{
				if (m_LocalAllowed)
					return true;

				if (m_LocalDisallowed)
					return false;
			}

			if (m_IPFilters != null)
			{
				foreach (K2CheckRequestIPFilter filter in m_IPFilters)
				{
					if (filter != null && (filter.m_Allowed || filter.m_Disallowed) && filter.Matches(ip))
						return filter.m_Allowed;
				}
			}

			if (IsLAN(ip))
			{
				if (m_LANAllowed)
					return true;

				if (m_LANDisallowed)
					return false;
			}

			// no rule decided
			return bLocal;
		}
	}
}
