/*
 * Wraps the Windows IP Helper library (iphlpapi) to read the IPv4 route table, add or delete
 * single routes, and find an adapter's IPv4 index by name. GetIpForwardTable calls the native
 * function twice: once to learn the buffer size, then to fill unmanaged memory, which
 * ReadIPForwardTable copies into managed rows before the memory is freed. The create and delete
 * methods each marshal one IPFORWARDROW, call the native function and turn its code into "OK" or
 * an "ERROR:" string. A failed table read comes back as a default IPForwardTable, which callers
 * detect by comparing against new IPForwardTable().
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace DraviTo.Network
{
	static class IPHelper
	{
		//API functions to work with IP4 forward table

		[DllImport("iphlpapi", SetLastError=true, CharSet=CharSet.Auto)]
		private static extern int GetIpForwardTable(IntPtr pIpForwardTable, ref int pdwSize, bool bOrder);

		[DllImport("iphlpapi", SetLastError=true, CharSet=CharSet.Auto)]
		private static extern int CreateIpForwardEntry(IntPtr pRoute);

		[DllImport("iphlpapi", SetLastError=true, CharSet=CharSet.Auto)]
		private static extern int DeleteIpForwardEntry(IntPtr pRoute);

		private const int MIB_IPPROTO_NETMGMT = 3;
		private const int MAX_ADAPTER_NAME = 128;
		private const int MAX_ADAPTER_DESCRIPTION_LENGTH = 128;
		private const int ERROR_BUFFER_OVERFLOW = 111;
		private const int MAX_ADAPTER_NAME_LENGTH = 256;
		private const int MAX_ADAPTER_ADDRESS_LENGTH = 8;
		private const int MIB_IF_TYPE_OTHER = 1;
		private const int MIB_IF_TYPE_ETHERNET = 6;
		private const int MIB_IF_TYPE_TOKENRING = 9;
		private const int MIB_IF_TYPE_FDDI = 15;
		private const int MIB_IF_TYPE_PPP = 23;
		private const int MIB_IF_TYPE_LOOPBACK = 24;
		private const int MIB_IF_TYPE_SLIP = 28;

		/// <summary>
		/// Mirrors the native row field for field in sequential order; every field is 4 bytes, so a
		/// row takes 56 bytes in unmanaged memory.
		/// </summary>
		[ComVisible(false), StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
		internal struct IPFORWARDROW 
		{
			internal uint dwForwardDest;
			internal uint dwForwardMask;
			internal int dwForwardPolicy; 
			internal uint dwForwardNextHop;
			internal int dwForwardIfIndex;
			internal int dwForwardType;
			internal int dwForwardProto;
			internal uint dwForwardAge;
			internal uint dwForwardNextHopAS;
			internal int dwForwardMetric1;
			internal int dwForwardMetric2;
			internal int dwForwardMetric3;
			internal int dwForwardMetric4;
			internal int dwForwardMetric5;
		}

		[ComVisible(false), StructLayout(LayoutKind.Sequential)]
		internal struct IPForwardTable 
		{
			public uint Size;
			/// <summary>
			/// SizeConst = 1 makes PtrToStructure copy only the count and the first row;
			/// ReadIPForwardTable then replaces Table with the full array.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
			public IPFORWARDROW[] Table;
		}

		private static IPForwardTable ReadIPForwardTable(IntPtr tablePtr)
		{
			IPForwardTable table = (IPForwardTable)Marshal.PtrToStructure(tablePtr, typeof(IPForwardTable));
			IPFORWARDROW[] ipTable = new IPFORWARDROW[table.Size];

			// Rows begin right after the 4-byte Size field, so row i sits at tablePtr + 4 + i *
			// 56; with three rows, the last starts at offset 116.
			IntPtr rowPtr = new IntPtr(tablePtr.ToInt64() + Marshal.SizeOf(table.Size));

			for (int i = 0; i < table.Size; ++i)
			{
				ipTable[i] = (IPFORWARDROW)Marshal.PtrToStructure(rowPtr, typeof(IPFORWARDROW));
				rowPtr = new IntPtr(rowPtr.ToInt64() + Marshal.SizeOf(typeof(IPFORWARDROW)));
			}

			table.Table = ipTable;

			return table;
		}

		public static IPForwardTable GetIpForwardTable()
		{
			IPForwardTable table = new IPForwardTable();
			IntPtr bufferPtr = IntPtr.Zero;
			int buffSize = 0;

			//get the necessary buffer size
			if (GetIpForwardTable(bufferPtr, ref buffSize, true) != ERROR_INSUFFICIENT_BUFFER)
			{
				// Returns the default table with Table null, which callers recognise by equality
				// with new IPForwardTable().
				return table;
			}

			//allocate the memory
			bufferPtr = Marshal.AllocHGlobal(buffSize);
			//get the table

			if (GetIpForwardTable(bufferPtr, ref buffSize, true) != ERROR_SUCCESS)
			{
				Marshal.FreeHGlobal(bufferPtr);
				return table;
			}

			//now we have the buffer, we have to convert it,
			//we will use our helper class to do it
			table = IPHelper.ReadIPForwardTable(bufferPtr);

			//free the allocated memory
			Marshal.FreeHGlobal(bufferPtr);

			return table;
		}

		public static NetworkInterface[] GetInterfaces()
		{
			return NetworkInterface.GetAllNetworkInterfaces();
		}

		/// <summary>
		/// Matches name against either the adapter name or its description, ignoring case, and
		/// takes the first hit.
		/// </summary>
		public static int GetAdapterIndex(string name)
		{
			NetworkInterface[] interfaces = IPHelper.GetInterfaces();
			foreach (NetworkInterface adapter in interfaces)
			{
				if ((String.Compare(adapter.Name, name, true) == 0) ||
				   (String.Compare(adapter.Description, name, true) == 0))
				{
					return (adapter.GetIPProperties().GetIPv4Properties().Index);
				}
			}
			// Zero means no adapter matched; callers treat an index of 0 or less as "interface not
			// found".
			return 0;
		}

		public static string CreateIpForwardEntry(string destination, string subnetMask, string gateway, int networkid, int metric)
		{
			return(CreateIpForwardEntry(IPAddress.Parse(destination), IPAddress.Parse(subnetMask), IPAddress.Parse(gateway), networkid, metric));
		}

		public static string CreateIpForwardEntry(System.Net.IPAddress destination, System.Net.IPAddress subnetMask, System.Net.IPAddress gateway, int networkid, int metric)
		{
			//check the destination, first
			if (GetIpForwardTable().Equals(new IPHelper.IPForwardTable()))
			{
				return("ERROR: IPHelper.CreateIpForwardEntry: IPHelper.GetIpForwardTable: returned null." + System.Environment.NewLine + GetLastError().ToString());
			}

			IPHelper.IPFORWARDROW route = new IPHelper.IPFORWARDROW();

			route.dwForwardDest = BitConverter.ToUInt32(destination.GetAddressBytes(), 0);
			route.dwForwardMask = BitConverter.ToUInt32(subnetMask.GetAddressBytes(), 0);
			// A null gateway leaves the next hop at 0; this is how on-link routes for the VPN
			// interface are requested.
			if (gateway != null)
				route.dwForwardNextHop = BitConverter.ToUInt32(gateway.GetAddressBytes(), 0);

			route.dwForwardIfIndex = networkid;
			// Marks the row as a static route set by network management.
			route.dwForwardProto = MIB_IPPROTO_NETMGMT;
			route.dwForwardMetric1 = metric;

			IntPtr routePtr = Marshal.AllocHGlobal(Marshal.SizeOf(route)) ;
			Marshal.StructureToPtr(route, routePtr, false);
			int ret = CreateIpForwardEntry(routePtr);

			Marshal.DestroyStructure(routePtr, typeof(IPHelper.IPFORWARDROW));
			Marshal.FreeHGlobal(routePtr);

			if(ret != ERROR_SUCCESS)
			{
				return("ERROR: IPHelper.CreateIpForwardEntry: " + GetError(ret));
			}
			return("OK");
		}

		public static string DeleteIpForwardEntry(string destination, string subnetMask, string gateway, int networkid)
		{
			return(DeleteIpForwardEntry(IPAddress.Parse(destination), IPAddress.Parse(subnetMask), IPAddress.Parse(gateway), networkid));
		}

		public static string DeleteIpForwardEntry(System.Net.IPAddress destination, System.Net.IPAddress subnetMask, System.Net.IPAddress gateway, int networkid)
		{
			IPHelper.IPFORWARDROW route = new IPHelper.IPFORWARDROW();

			route.dwForwardDest = BitConverter.ToUInt32(destination.GetAddressBytes(), 0);
			route.dwForwardMask = BitConverter.ToUInt32(subnetMask.GetAddressBytes(), 0);
			route.dwForwardNextHop = BitConverter.ToUInt32(gateway.GetAddressBytes(), 0);

			route.dwForwardIfIndex = networkid;
			route.dwForwardProto = MIB_IPPROTO_NETMGMT;

			IntPtr routePtr = Marshal.AllocHGlobal(Marshal.SizeOf(route)) ;
			Marshal.StructureToPtr(route, routePtr, false);
			int ret = DeleteIpForwardEntry(routePtr);

			Marshal.DestroyStructure(routePtr, typeof(IPHelper.IPFORWARDROW));
			Marshal.FreeHGlobal(routePtr);

			// ERROR_NOT_FOUND counts as success, so deleting a route that is already gone does not
			// add an error to the caller's list.
			switch(ret)
			{
				case ERROR_SUCCESS:
				case ERROR_NOT_FOUND:
				{
					return("OK");
				}
			}
			return("ERROR: IPHelper.DeleteIpForwardEntry: " + GetError(ret));
		}

		private static string GetError(int errorCode)
		{
			// Produces "(code) message", with the message taken from the system text for that
			// Win32 code.
			return("(" + errorCode.ToString() + ") " + new System.ComponentModel.Win32Exception(errorCode).Message);
		}

		/// <summary>
		/// Reads the error recorded on this thread after the latest P/Invoke call declared with
		/// SetLastError.
		/// </summary>
		public static int GetLastError()
		{
			return Marshal.GetLastWin32Error();
		}

		public const int ERROR_INSUFFICIENT_BUFFER = 122;
		public const int ERROR_SUCCESS = 0;
		public const int ERROR_NOT_FOUND = 1168;
	}
}
