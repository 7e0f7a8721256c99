/*
 * Checks that an ICMP_ECHO_REPLY read from unmanaged memory picks up round-trip time, TTL and
 * options data written at fixed offsets.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace BRATEZA.UTIL
{
	[TestClass]
	public class ReplyTest
	{
		[TestMethod]
		public void ReadsPackedReply()
		{
			nint buffer = Marshal.AllocHGlobal(64);
			Marshal.WriteInt32(buffer, 8, 3);
			// The offsets shift with pointer size: on a 64-bit process nint.Size is 8, so TTL goes
			// to offset 24 and OptionsData to 32.
			Marshal.WriteByte(buffer, 16 + nint.Size, 64);
			Marshal.WriteIntPtr(buffer, 16 + 2 * nint.Size, 7);
			ICMP_ECHO_REPLY reply = Marshal.PtrToStructure<ICMP_ECHO_REPLY>(buffer);
			Marshal.FreeHGlobal(buffer);
			Assert.AreEqual(3u, reply.RoundTripTime);
			Assert.AreEqual(64, reply.Options.TTL);
			Assert.AreEqual(7, reply.Options.OptionsData);
		}
	}
}
