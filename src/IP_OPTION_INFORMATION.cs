/*
 * Mirrors the unmanaged IP options block that ICMP_ECHO_REPLY embeds as its Options field.
 */
using System.Runtime.InteropServices;

namespace BRATEZA.UTIL
{
	[StructLayout(LayoutKind.Sequential)]
	public struct IP_OPTION_INFORMATION
	{
		public byte TTL;

		public byte TOS;

		public byte Flags;

		public byte OptionsSize;

		public nint OptionsData;

		public int RealOptionData;
	}
}
