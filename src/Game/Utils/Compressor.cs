/*
 * Packs bytes into GZip-compressed Base64 text and unpacks it again, so
 * UncompressToBytes(CompressToString(b)) returns the same bytes as b.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Game.Utils
{
    /// <summary>
    /// 压缩工具: bytes to compressed text (GZip, then Base64) and back, for data kept in the archive.
    /// </summary>
    public static class Compressor
    {
        public static string CompressToString(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionLevel.Optimal))
                {
                    zip.Write(data, 0, data.Length);
                }
                // The bytes are read only after the GZipStream is disposed, since disposing writes
                // its last block. ToArray still works on the closed MemoryStream.
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static byte[] UncompressToBytes(string data)
        {
            // Text that is not Base64 throws FormatException here.
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(data)))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
