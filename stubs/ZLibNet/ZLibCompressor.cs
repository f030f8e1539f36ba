// Stand-in for ZLibNet's ZLibCompressor (a library not served by NuGet): the one member XLProvider calls,
// handing the zlib stream on to DotNetZip.
namespace ZLibNet
{
    public static class ZLibCompressor
    {
        /// <summary>
        /// Inflates a zlib stream (2-byte header, deflate data, Adler-32) into the original bytes.
        /// </summary>
        public static byte[] DeCompress(byte[] dane)
        {
            return Ionic.Zlib.ZlibStream.UncompressBuffer(dane);
        }
    }
}
