/*
 * Wraps a file path for reading and writing whole text files and for classifying the file by its
 * last extension. Name and Type are recomputed from FilePath on each access, so FilePath is the
 * only state and must be set before they, Read or Write are used. Read and Write open a new stream
 * on each call and rethrow any I/O error unchanged.
 */
using System;
using System.IO;

namespace TaltaLix.File
{
    public class File : IFile<string>
    {
        public string FilePath { get; set; }
        public FileTypes Type => GetType(FilePath);
        public string Name => GetName(FilePath);
        public File() { }

        /// <summary>
        /// Kiểm tra Phần mở rộng cuối cùng của File có hợp lệ hay không
        /// </summary>
        /// <returns></returns>
        public virtual bool IsValid()
        {
            // Takes the text after the last '.' of Name: "report.txt" gives "txt" and true, while
            // "report." gives an empty string and false.
            return Name.Substring(Name.LastIndexOf('.') + 1).Length > 0;
        }

        public File(string fileName)
        {
            FilePath = fileName;
        }
        /// <summary>
        /// Lấy tên File , phần mở rộng
        /// </summary>
        /// <returns></returns>
        public static string GetName(string fileName)
        {
            // Keeps what follows the last backslash, so "C:\data\a.txt" gives "a.txt"; a path
            // without one comes back whole.
            return fileName.Substring(fileName.LastIndexOf('\\') + 1);
        }
        /// <summary>
        /// Lấy Kiểu của file dựa vào Phần mở rộng cuối Cùng
        /// </summary>
        public static FileTypes GetType(string fileName)
        {
            // Lowercasing first makes the match case-insensitive, so "A.TXT" maps to Text and any
            // other extension maps to Unknown.
            fileName = fileName.ToLower();
            string name = GetName(fileName);
            switch (name.Substring(name.LastIndexOf('.') + 1))
            {
                case "txt":
                    return FileTypes.Text;
                case "xml":
                    return FileTypes.XML;
            }
            return FileTypes.Unknown;
        }
        public virtual void Write(string content)
        {
            try
            {
                // Constructing a StreamWriter on a path replaces any existing content, and
                // WriteLine adds a line terminator after content.
                StreamWriter stream = new StreamWriter(FilePath);
                stream.WriteLine(content);
                stream.Close();
            }
            catch
            {
                throw;
            }
        }
        public virtual string Read()
        {
            try
            {
                string content;
                using (StreamReader stream = new StreamReader(FilePath))
                {
                    content = stream.ReadToEnd();
                    stream.Close();
                }
                return content;
            }
            catch
            {
                throw;
            }
        }

        public override string ToString() => FilePath;
    }
}
