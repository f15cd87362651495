/*
 * Gzip-compresses and decompresses whole byte arrays in memory, copying between MemoryStream
 * buffers through a GZipStream and returning a new array each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;

namespace QuaviRix
{
    internal static class CompressionManager
    {
        // Compress a byte array
        public static byte[] Compress(byte[] rawBytes)
        {
						using (MemoryStream ms = new MemoryStream(rawBytes))
						{
							using (MemoryStream msOut = new MemoryStream())
							{
								using (var gz = new GZipStream(msOut, CompressionMode.Compress, false))
								{
									ms.CopyTo(gz);
									// Closing flushes the gzip footer into msOut; reading ToArray
									// before this would give a truncated stream, and ToArray still
									// works after the MemoryStream is closed.
									gz.Close();
									return msOut.ToArray();
								}
							}
						}
        }

        // Decompress a byte array
        public static byte[] Decompress(byte[] compressedBytes)
        {
						using (MemoryStream ms = new MemoryStream(compressedBytes))
						{
							using (MemoryStream msOut = new MemoryStream())
							{
								using (var gz = new GZipStream(ms, CompressionMode.Decompress, false))
								{
									gz.CopyTo(msOut);
									gz.Close();
									ms.Close();
									return msOut.ToArray();
								}
							}
						}
        }
    }
}
