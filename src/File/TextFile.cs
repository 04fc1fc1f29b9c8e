/*
 * A text-file variant of File that adds line-by-line reading and treats only a .txt extension as
 * valid.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TaltaLix.File
{
    public class TextFile : File, IFile<string>
    {
        public TextFile() { }

        public TextFile(string fileName) : base(fileName) { }

        public List<string> ReadList()
        {
            try
            {
                string[] Content;
                string[] separators = new string[] { "\n" };
                using (StreamReader stream = new StreamReader(FilePath))
                {
                    // Splitting on "\n" alone leaves a trailing '\r' on CRLF lines, which the Trim
                    // below removes. Blank and whitespace-only lines are dropped, so "a\r\n
                    // \r\nb" yields ["a", "b"].
                    Content = stream.ReadToEnd().Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    stream.Close();
                }
                List<string> list = new List<string>();
                for (int i = 0; i < Content.Length; i++)
                {
                    if (Content[i].Trim().Length > 0)
                        list.Add(Content[i].Trim());
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override bool IsValid()
        {
            return Type == FileTypes.Text;
        }
    }
}
