// Stand-in for AvalonEdit's FileReader (the package is not served here): opens a text stream in the encoding
// its byte order mark names (UTF-8, UTF-16 little or big endian), else in the default encoding given.
// Plain .NET only: nothing here touches a WPF type.
using System.IO;
using System.Text;

namespace ICSharpCode.AvalonEdit.Utils {
    public static class FileReader {
        public static StreamReader OpenStream(Stream stream, Encoding defaultEncoding) {
            if (!stream.CanSeek) {
                var copy = new MemoryStream();
                stream.CopyTo(copy);
                copy.Position = 0;
                stream = copy;
            }
            long start = stream.Position;
            var bom = new byte[3];
            int read = 0, n;
            while (read < bom.Length && (n = stream.Read(bom, read, bom.Length - read)) > 0) read += n;
            stream.Position = start;

            Encoding encoding = defaultEncoding;
            if (read >= 3 && bom[0] == 0xEF && bom[1] == 0xBB && bom[2] == 0xBF) encoding = new UTF8Encoding(true);
            else if (read >= 2 && bom[0] == 0xFF && bom[1] == 0xFE) encoding = new UnicodeEncoding(false, true);
            else if (read >= 2 && bom[0] == 0xFE && bom[1] == 0xFF) encoding = new UnicodeEncoding(true, true);
            // The reader skips the byte order mark of the encoding it is given.
            return new StreamReader(stream, encoding, false);
        }
    }
}
