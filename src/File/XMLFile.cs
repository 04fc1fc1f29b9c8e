using System;
using System.IO;
using System.Xml.Serialization;

namespace TaltaLix.File
{
    /// <summary>
    /// Stores one T with XmlSerializer, which needs a public parameterless constructor on T and
    /// serializes its public members.
    /// </summary>
    public class XmlFile<T> : File, IFile<T>
    {
        public XmlFile() { }

        public XmlFile(string fileName) : base(fileName) { }

        /// <summary>
        /// Kiểm tra Phần mở rộng cuối cùng của File có hợp lệ hay không và có phải kiểu XmlFile hay không
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            // Reads and parses the whole file. Only InvalidOperationException, which Deserialize
            // throws for content that is not XML of T, counts as invalid; any other exception from
            // Read propagates.
            try
            {
                Read();
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            return Type == FileTypes.XML;
        }
        /// <summary>
        /// Đọc kiểu XmlFile, trả về đối tượng kiểu T
        /// </summary>
        public new T Read()
        {
            try
            {
                T obj;
                using (StreamReader stream = new StreamReader(FilePath))
                {
                    //Tạo cấu trúc để convert File thành đối tượng có kiểu T
                    XmlSerializer xs = new XmlSerializer(typeof(T));
                    obj = (T)xs.Deserialize(stream);
                    stream.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Ghi kiểu XmlFile, với tham số đầu vào có kiểu T
        /// </summary>
        public void Write(T obj)
        {
            try
            {

                // Overwrites any existing file.
                using (StreamWriter stream = new StreamWriter(FilePath))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(T));
                    //Nạp đối tượng kiểu T vào chứ trong File Xml
                    xs.Serialize(stream, obj);
                    stream.Close();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
