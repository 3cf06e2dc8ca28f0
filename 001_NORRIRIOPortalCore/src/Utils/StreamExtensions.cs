/*
 * Stream helpers that read a whole stream into a byte array and write one quoted CSV line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Utils
{
    public static class StreamExtensions
    {
        /// <summary>
        /// <see href="https://stackoverflow.com/a/31486732"></see>
        /// </summary>
        public static async Task<byte[]> ReadBytesAsync(this Stream stream)
        {
            // A null stream returns null instead of throwing.
            if (stream == null)
            {
                return null;
            }
            
            // MemoryStream.ToArray returns the whole buffer whatever the Position, whereas
            // CopyToAsync below copies only from the current position onward.
            if(stream is MemoryStream memoryStream)
            {
                return memoryStream.ToArray();
            }
            
            await using var ms = new MemoryStream();

            await stream.CopyToAsync(ms);

            return ms.ToArray();
        }

        /// <summary>
        /// <see href="https://stackoverflow.com/a/3347870"></see>
        /// </summary>
        public static async Task WriteCsvLineAsync(this StreamWriter streamWriter, List<string> fields)
        {
            // A null or empty field list writes nothing, not even a line break.
            if (fields?.Count > 0)
            {
                // Each field is wrapped in quotes and inner quotes are doubled, so a"b becomes
                // "a""b"; a null field becomes "".
                var csvString = string.Join(",", fields.Select(f => $"\"{f?.Replace("\"", "\"\"")}\""));
                await streamWriter.WriteLineAsync(csvString); 
            }
        }
    }
}
