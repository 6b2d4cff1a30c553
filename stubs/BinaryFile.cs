// Stand-in for the BinaryFile library (BinaryFile.BinaryFile): reads and writes raw bytes on a
// stream.
using System.IO;

namespace BinaryFile
{
    public class BinaryFile
    {
        private readonly Stream stream;

        // The field default: it has no stream.
        public BinaryFile() { }

        // The flag chooses how strings are encoded; only raw bytes are read and written here,
        // so it is not needed.
        public BinaryFile(Stream stream, bool flag)
        {
            this.stream = stream;
        }

        // Returns how many bytes were read into the start of buffer, 0 at the end of the stream.
        public int ReadBytes(byte[] buffer, int count)
        {
            return stream.Read(buffer, 0, count);
        }

        public void WriteBytes(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }
    }
}
