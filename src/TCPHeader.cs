namespace MyNWproject
{
    /// <summary>
    /// The header of a TCP segment (RFC 793), parsed from the IP payload.
    /// </summary>
    public class TCPHeader
    {
        /// <summary>
        /// buffer must start at the TCP header and hold at least 20 bytes.
        /// </summary>
        public TCPHeader(byte[] buffer, int size)
        {
            SourcePort = IpHeader.Word(buffer, 0).ToString();
            DestinationPort = IpHeader.Word(buffer, 2).ToString();
            // The high word comes first, so bytes 01 02 03 04 give 16909060.
            SequenceNumber = (uint) (IpHeader.Word(buffer, 4) << 16 | IpHeader.Word(buffer, 6));
            AcknowledgementNumber = (uint) (IpHeader.Word(buffer, 8) << 16 | IpHeader.Word(buffer, 10));
            // Data Offset counts 32-bit words.
            HeaderLength = (buffer[12] >> 4) * 4;
            // The whole flags byte is kept: 0x18 gives 24, which is PSH plus ACK.
            Flags = buffer[13];
            WindowSize = IpHeader.Word(buffer, 14);
            Checksum = IpHeader.Word(buffer, 16);
            // Data starts after the options. An offset nibble of 5 gives 20.
            Data = IpHeader.Slice(buffer, HeaderLength, size);
            MessageLength = Data.Length;
        }

        public string SourcePort { get; }
        public string DestinationPort { get; }
        public uint SequenceNumber { get; }
        public uint AcknowledgementNumber { get; }
        public int HeaderLength { get; }
        public int Flags { get; }
        public int WindowSize { get; }
        public int Checksum { get; }
        public byte[] Data { get; }
        public int MessageLength { get; }
    }
}
