namespace MyNWproject
{
    /// <summary>
    /// The 12-byte header of a DNS message (RFC 1035).
    /// </summary>
    public class DNSHeader
    {
        /// <summary>
        /// buffer must start at the DNS header and hold at least 12 bytes. Each field is a
        /// big-endian word kept as decimal text, so bytes BE EF give "48879".
        /// </summary>
        public DNSHeader(byte[] buffer, int size)
        {
            Identification = IpHeader.Word(buffer, 0).ToString();
            Flags = IpHeader.Word(buffer, 2).ToString();
            TotalQuestions = IpHeader.Word(buffer, 4).ToString();
            TotalAnswerRRs = IpHeader.Word(buffer, 6).ToString();
            TotalAuthorityRRs = IpHeader.Word(buffer, 8).ToString();
            TotalAdditionalRRs = IpHeader.Word(buffer, 10).ToString();
        }

        public string Identification { get; }
        public string Flags { get; }
        public string TotalQuestions { get; }
        public string TotalAnswerRRs { get; }
        public string TotalAuthorityRRs { get; }
        public string TotalAdditionalRRs { get; }
    }
}
