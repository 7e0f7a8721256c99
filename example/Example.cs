#:project ../src/BRATEZA.UTIL.csproj
// Stands in for the Windows ICMP API: writes one reply into unmanaged memory.
using System.Runtime.InteropServices;
using BRATEZA.UTIL;

nint buffer = Marshal.AllocHGlobal(64);
Marshal.WriteInt32(buffer, 8, 3);
Marshal.WriteInt16(buffer, 12, 32);
Marshal.WriteByte(buffer, 16 + nint.Size, 64);
ICMP_ECHO_REPLY reply = Marshal.PtrToStructure<ICMP_ECHO_REPLY>(buffer);
Marshal.FreeHGlobal(buffer);
Console.WriteLine($"{reply.RoundTripTime} ms, {reply.DataSize} bytes, TTL {reply.Options.TTL}");
