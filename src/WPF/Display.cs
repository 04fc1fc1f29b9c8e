using System;
using System.Windows.Controls;

namespace TaltaLix.WPF
{
    /// <summary>
    /// Attaches display formatting to WPF text controls and clears their content.
    /// </summary>
    public static class Display
    {
        /// <summary>
        /// Chỉnh sửa định dạng cho dữ liệu hiển thị.
        /// <para> VD: string.Format("#,#")</para>
        /// <para>- Tách phân nghìn bằng dấu phẩy</para>
        /// <para>- Số sau dấu chấm là số phần thập phân sau khi chuyển đổi</para>
        /// </summary>
        public static void StringFormat(string format, params TextBox[] txtBox)
        {
            try
            {
                foreach (TextBox textBox in txtBox)
                {
                    textBox.TextChanged += (s, a) =>
                    {

                        // Writing the formatted text raises TextChanged again, and the new text is
                        // parsed once more; "1,234" still parses under a culture that uses ',' for
                        // thousands. Zero is handled apart because the format "#,#" turns 0 into
                        // an empty string.
                        if (double.TryParse(textBox.Text, out double number))
                        {


                            if (number == 0)
                                textBox.Text = "0";
                            else
                                textBox.Text = number.ToString(format);
                        }
                        // Replacing Text moves the caret back to the start, so it is put at the
                        // end again.
                        textBox.CaretIndex = textBox.Text.Length;
                    };
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// <para>Xóa dữ liệu trên textbox</para>
        /// </summary>
        public static void Clear(params TextBox[] txtBox)
        {
            foreach (TextBox txt in txtBox)
                txt.Clear();
        }
        /// <summary>
        /// <para>Xóa dữ liệu trên textbox</para>
        /// </summary>
        public static void Clear(params TextBlock[] txtBlock)
        {
            foreach (TextBlock txt in txtBlock)
                txt.Text = "";
        }
        /// <summary>
        /// <para>Xóa dữ liệu trên label</para>
        /// </summary>
        public static void Clear(params Label[] lblLable)
        {
            foreach (Label lbl in lblLable)
                lbl.Content = "";
        }
        /// <summary>
        /// <para>Chuyển đổi kí tự sang chữ hoa</para>
        /// </summary>
        public static void Upper(params TextBox[] txtBox)
        {
            foreach (TextBox textBox in txtBox)
            {
                textBox.TextChanged += (s, a) =>
                {
                    // ToUpper uses the current culture. The caret always jumps to the end, even
                    // when the user edits in the middle.
                    textBox.Text = textBox.Text.ToUpper();
                    textBox.CaretIndex = textBox.Text.Length;
                };
            }
        }
    }
}
