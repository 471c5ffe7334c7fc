namespace MyNWproject
{
    /// <summary>
    /// The 8-byte header of a UDP datagram (RFC 768), parsed from the IP payload.
    /// </summary>
    public class UDPHeader
    {
        public UDPHeader(byte[] buffer, int size)
        {
            SourcePort = IpHeader.Word(buffer, 0).ToString();
            DestinationPort = IpHeader.Word(buffer, 2).ToString();
            Length = IpHeader.Word(buffer, 4).ToString();
            Checksum = IpHeader.Word(buffer, 6).ToString();
            Data = IpHeader.Slice(buffer, 8, size);
        }

        public string SourcePort { get; }
        public string DestinationPort { get; }
        public string Length { get; }
        public string Checksum { get; }
        public byte[] Data { get; }
    }
}
