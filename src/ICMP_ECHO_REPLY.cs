/*
 * Mirrors an unmanaged ICMP echo reply record, field by field, so reply memory can be marshaled
 * into it.
 */
using System.Runtime.InteropServices;

namespace BRATEZA.UTIL
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ICMP_ECHO_REPLY
	{
		public uint Address;

		public uint Status;

		public uint RoundTripTime;

		public ushort DataSize;

		public ushort Reserved;

		/// <summary>
		/// This field is pointer-sized, so the struct's size and field offsets differ between
		/// 32-bit and 64-bit processes.
		/// </summary>
		public nint Data;

		public IP_OPTION_INFORMATION Options;
	}
}
