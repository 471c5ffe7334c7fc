using System;
using System.Net;

namespace MyNWproject
{
    public enum Protocol
    {
        TCP,
        UDP,
        Unknown
    }

    /// <summary>
    /// The IPv4 header of a captured packet (RFC 791). Fields are in network byte order.
    /// </summary>
    public class IpHeader
    {
        public IpHeader(byte[] buffer, int received)
        {
            Version = (buffer[0] >> 4).ToString();
            DifferentiatedServices = buffer[1];
            TotalLength = Word(buffer, 2);
            Identification = Word(buffer, 4);
            Flags = buffer[6] >> 5;
            FragmentationOffset = Word(buffer, 6) & 0x1FFF;
            TTL = buffer[8];
            ProtocolType = buffer[9] == 6 ? Protocol.TCP : buffer[9] == 17 ? Protocol.UDP : Protocol.Unknown;
            Checksum = Word(buffer, 10);
            SourceAddress = new IPAddress(new[] {buffer[12], buffer[13], buffer[14], buffer[15]});
            DestinationAddress = new IPAddress(new[] {buffer[16], buffer[17], buffer[18], buffer[19]});
            // The header length (IHL) counts 32-bit words; the payload ends at Total Length.
            var headerLength = (buffer[0] & 0x0F) * 4;
            Data = Slice(buffer, headerLength, Math.Min(TotalLength, received));
        }

        public string Version { get; }
        public int DifferentiatedServices { get; }
        public int TotalLength { get; }
        public int Identification { get; }
        public int Flags { get; }
        public int FragmentationOffset { get; }
        public int TTL { get; }
        public Protocol ProtocolType { get; }
        public int Checksum { get; }
        public IPAddress SourceAddress { get; }
        public IPAddress DestinationAddress { get; }
        public byte[] Data { get; }

        /// <summary>The 16-bit big-endian value at index.</summary>
        internal static int Word(byte[] buffer, int index)
        {
            return buffer[index] << 8 | buffer[index + 1];
        }

        /// <summary>The bytes from start up to end.</summary>
        internal static byte[] Slice(byte[] buffer, int start, int end)
        {
            var data = new byte[end - start];
            Array.Copy(buffer, start, data, 0, data.Length);
            return data;
        }
    }
}
