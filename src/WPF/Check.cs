using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace TaltaLix.WPF
{
    /// <summary>
    /// Each call subscribes new handlers to the boxes' events, so applying the same rule twice to
    /// one box runs it twice.
    /// </summary>
    public static class Check
    {
        /// <summary>
        /// Trims both ends and collapses runs of spaces to one, e.g. "  An   Binh " becomes "An
        /// Binh". Only the space character is collapsed; tabs are left as they are.
        /// </summary>
        static string TrimAll(string st)
        {
            st = st.Trim();
            // Replace works on non-overlapping pairs, so four spaces become two in one pass; the
            // loop repeats until no double space remains.
            while (st.Contains("  "))
                st = st.Replace("  ", " ");
            return st;
        }
        /// <summary>
        /// Kiểm tra chuỗi nhập vào có chứa số và các kí tự đặc biệt không .
        /// </summary>
        public static void IsName(params TextBox[] txtName)
        {
            foreach (TextBox Name in txtName)
            {
                Name.TextChanged += (s, a) =>
                {
                    // Setting Text raises TextChanged again, and that run removes the rest, so the
                    // loop stops after its first removal. The '!'..'.' and ':'..'@' ranges cover
                    // punctuation such as ! # , - . : ; ? @, but '/' and '_' pass.
                    for (int i = Name.Text.Length - 1; i >= 0; i--)
                        if (char.IsDigit(Name.Text[i]) || Name.Text[i] >= '!' && Name.Text[i] <= '.' || Name.Text[i] >= ':' && Name.Text[i] <= '@')
                        {
                            Name.Text = Name.Text.Remove(i, 1);
                            // Puts the caret where the removed character was, so typing continues
                            // in place.
                            Name.CaretIndex = i;
                            MessageBox.Show("Giá trị phải là từ ngữ có nghĩa");
                            break;
                        }
                };
                Name.KeyDown += (s, a) =>
                {
                    // Spaces are tidied only on Enter or Tab, so spaces typed between words are
                    // not collapsed while the user is still typing.
                    if (a.Key == System.Windows.Input.Key.Return || a.Key == System.Windows.Input.Key.Tab)
                        Name.Text = TrimAll(Name.Text);
                };
            }
        }
        /// <summary>
        /// Kiểm tra chuỗi nhập vào có chứa chữ và các kí tự đặc biệt không.
        /// </summary>
        public static void IsNumber(Action notify, params TextBox[] txtNumber)
        {
            foreach (TextBox Number in txtNumber)
            {
                Number.TextChanged += (s, a) =>
                {
                    // Keeps only characters that char.IsDigit accepts, so '-', '.' and ',' are
                    // removed and only unsigned whole numbers stay. notify runs once for each
                    // removed character.
                    if (Number.Text.Length > 0)
                    {
                        for (int i = Number.Text.Length - 1; i >= 0; i--)
                            if (!char.IsDigit(Number.Text[i]))
                            {

                                Number.Text = Number.Text.Remove(i, 1);
                                Number.CaretIndex = i;
                                notify();
                                break;
                            }


                    }
                };
            }
        }
        /// <summary>
        /// Kiểm tra chuỗi nhập vào có chứa chữ và các kí tự đặc biệt(ngoại trừ kí tự đặc biệt người dùng nhập vào) không.
        /// </summary>
        public static void IsNumber(List<char> specialChar, Action notify, params TextBox[] txtNumber)
        {
            foreach (TextBox Number in txtNumber)
            {
                Number.TextChanged += (s, a) =>
                {
                    if (Number.Text.Length > 0)
                    {
                        for (int i = Number.Text.Length - 1; i >= 0; i--)
                            if (!char.IsDigit(Number.Text[i]) && !specialChar.Contains(Number.Text[i]))
                            {
                                Number.Text = Number.Text.Remove(i, 1);
                                Number.CaretIndex = i;
                                notify();
                                break;
                            }
                    }
                };
            }
        }
        /// <summary>
        /// Kiểm tra chuỗi nhập vào có để trống không.
        /// </summary>
        public static bool IsNotEmpty(params TextBox[] textBoxes)
        {
            // Returns true when no boxes are passed. Only "" fails, so a box holding only spaces
            // counts as filled.
            foreach (TextBox txt in textBoxes)
                if (txt.Text == "")
                    return false;
            return true;
        }
        /// <summary>
        /// Kiểm tra chuỗi nhập vào có để trống không.
        /// </summary>
        public static bool IsNotEmpty(params PasswordBox[] passwordBoxs)
        {
            foreach (var pass in passwordBoxs)
                if (pass.Password == "")
                    return false;
            return true;
        }
        /// <summary>
        /// Kiểm tra chuỗi nhập vào có để trống không.
        /// </summary>
        public static bool IsNotEmpty(params ComboBox[] comboBoxs)
        {
            // -1 means nothing is selected. Text typed into an editable ComboBox does not count as
            // a selection.
            foreach (ComboBox box in comboBoxs)
                if (box.SelectedIndex == -1)
                    return false;
            return true;
        }
        /// <summary>
        /// Kiểm tra số lượng kí tự nhập vào không được vượt mức cho phép
        /// </summary>
        public static void SetLimitLength(int limit, Action notify, params TextBox[] txtBox)
        {
            foreach (TextBox textBox in txtBox)
            {
                textBox.TextChanged += (s, a) =>
                {
                    // Only reports when the length is exactly limit and never cuts the text. A
                    // paste that jumps past limit in one step is not reported.
                    if (textBox.Text.Length == limit)
                        notify();
                };
            }
        }
        /// <summary>
        /// Giới hạn số lượng kí tự cho phép nhập vào
        /// </summary>
        public static void SetLimitLength(int limit, Action<int> notify, params TextBox[] txtBox)
        {
            foreach (TextBox textBox in txtBox)
            {
                textBox.TextChanged += (s, a) =>
                {
                    // Cutting the text raises TextChanged again, and that second run sees the
                    // length equal to limit and does nothing. So notify fires once per overflow.
                    if(textBox.Text.Length > limit)
                    {
                        textBox.Text = textBox.Text.Substring(0, limit);
                        notify(limit);
                    }
                };
            }
        }/// <summary>
         /// Giới hạn số lượng kí tự phải chính xác
         /// </summary>
        public static void SetLength(int length, Action<int> notify, params TextBox[] txtBox)
        {
            foreach (TextBox textBox in txtBox)
            {
                textBox.TextChanged += (s, a) =>
                {
                    if (textBox.Text.Length > length)
                    {
                        textBox.Text = textBox.Text.Substring(0, length);
                        notify(length);
                    }
                };
                // Exact length is checked only when focus leaves the box. An empty box is also
                // reported unless length is 0.
                textBox.LostFocus += (s, a) =>
                {
                    if (textBox.Text.Length != length)
                        notify(length);
                };
            }
        }

    }
}
