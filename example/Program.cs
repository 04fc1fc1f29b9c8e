/*
 * Runs the library's file, date, math and login helpers once against a folder and prints each
 * result to the console, so the output can be checked by eye.
 */
using System;
using System.IO;
using System.Linq;
using TaltaLix.File;
using TaltaLix.Information;
using TaltaLix.SystemLibrary;
using TaltaLix.SystemLibrary.Math;
using TaltaLix.Verification;

namespace Example
{
    /// <summary>
    /// Uses the library's non-WPF jobs on files in the folder named by the first argument.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // With no argument the current folder is used, and CreateDirectory does nothing when
            // the folder already exists.
            string dir = args.Length > 0 ? args[0] : ".";
            Directory.CreateDirectory(dir);

            TextFile text = new TextFile(Path.Combine(dir, "notes.txt"));
            // ReadList drops the empty middle line, so the console shows "Xin chào | TaltaLix".
            text.Write("Xin chào\n\nTaltaLix");
            Console.WriteLine("Text file lines: " + string.Join(" | ", text.ReadList()));

            XmlFile<Power> xml = new XmlFile<Power>(Path.Combine(dir, "power.xml"));
            xml.Write(new Power(2, 10));
            Power power = xml.Read();
            Console.WriteLine("XML file: " + power + " = " + power.Value + ", valid: " + xml.IsValid());

            Console.WriteLine("Hôm nay: " + VietNamTimeDisplay.NgayThang(System.DateTime.Today));
            Console.WriteLine("Bây giờ: " + VietNamTimeDisplay.GioPhutGiay());

            // According to the tests, this prints 2^3 * 3^2 * 5^1, the GCD line prints 6 and the
            // LCM line prints 24.
            Console.WriteLine("360 = " + string.Join(" * ", MathLibrary.PrimeFactors(360).Select(p => p.ToString())));
            Console.WriteLine("GCD(12, 18) = " + MathLibrary.GCD(12, 18));
            Console.WriteLine("LCM(4, 6, 8) = " + MathLibrary.LCM(4, 6, 8));

            Login login = new Login("admin", "Secret");
            // Ids are compared ignoring case but passwords are not, so this line prints True and
            // the next prints False.
            Console.WriteLine("Login ADMIN/Secret: " + login.IsMatch("ADMIN", "Secret"));
            Console.WriteLine("Login admin/secret: " + login.IsMatch("admin", "secret"));
        }
    }
}
