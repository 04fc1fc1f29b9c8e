/*
 * Extension and static helpers that move data between WPF and plain types: ItemCollection to
 * strings, Hashtable values to a list, file bytes to Base64, and Base64 back to a BitmapImage.
 * Base64ToImage and BitMapImage decode in the same way; the first assigns the result to an Image
 * control, and the second returns it. Each method rethrows whatever exception it catches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace TaltaLix.SystemLibrary
{
    public static class ConvertLibrary
    {
        /// <summary>
        /// Chuyển đổi các mục trên Combobox sang các chuỗi.
        /// </summary>
        public static List<string> ToStringList(this ItemCollection itemCollection)
        {
            try
            {
                List<string> list = new List<string>();
                for (int i = 0; i < itemCollection.Count; i++)
                {
                    // Each item's own ToString decides the text; a null item throws
                    // NullReferenceException.
                    list.Add(itemCollection[i].ToString());
                }
                return list;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Chuyển sang kiểu List.
        /// </summary>
        public static List<object> ToList(this Hashtable hashtable)
        {
            try
            {
                List<object> list = new List<object>();
                // Only the values are kept, in the Hashtable's enumeration order, which follows
                // hashing rather than insertion order.
                foreach (DictionaryEntry item in hashtable)
                    list.Add(item.Value);
                return list;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Chyển đổi hình dạng hình ảnh sang mã Base64.
        /// </summary>
        public static string ImageToBase64(string imgPath)
        {
            try
            {
                // Reads the raw bytes without checking that they form an image, so any file can be
                // encoded.
                Byte[] imageArray = System.IO.File.ReadAllBytes(imgPath);
                return Convert.ToBase64String(imageArray);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// Chyển đổi từ mã Base64 sang hình ảnh.
        /// </summary>
        public static void Base64ToImage(string base64String, ref Image image)
        {
            try
            {
                // Convert Base64 String to byte[]
                byte[] imageBytes = Convert.FromBase64String(base64String);
                // FromBase64String above throws FormatException on malformed input before any
                // bitmap is created.
                BitmapImage bitmap = new BitmapImage();
                MemoryStream memoryStream = new MemoryStream(imageBytes);
                bitmap.BeginInit();
                bitmap.StreamSource = memoryStream;
                // StreamSource has to be assigned between BeginInit and EndInit; the BitmapImage
                // reads its settings only once EndInit is called.
                bitmap.EndInit();

                // Image is a reference type, so the caller's control displays the decoded bitmap.
                image.Source = bitmap;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        public static BitmapImage BitMapImage(string base64String)
        {
            try
            {
                // Convert Base64 String to byte[]
                byte[] imageBytes = Convert.FromBase64String(base64String);
                BitmapImage bitmap = new BitmapImage();
                MemoryStream memoryStream = new MemoryStream(imageBytes);
                bitmap.BeginInit();
                bitmap.StreamSource = memoryStream;
                bitmap.EndInit();
                return bitmap;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

    }
}
