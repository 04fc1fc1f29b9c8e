/*
 * These xUnit tests cover the file wrappers. Each test class instance creates its own uniquely
 * named temporary folder in the constructor and deletes it, with everything inside, in Dispose, so
 * tests never see each other's files. The tests check that text and XML files round-trip their
 * content. They also check how IsValid and the static name and type helpers judge extensions and
 * content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TaltaLix.File;
using TaltaLix.SystemLibrary.Math;
using Xunit;

namespace TaltaLix.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) keeps each instance's folder name
        /// distinct.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TextFileWritesReadsAndListsNonBlankLines()
        {
            TextFile file = new TextFile(Path.Combine(dir, "notes.txt"));
            file.Write("one\r\n\n   \ntwo");
            // Read returns the text exactly as written, including the \r\n and the blank lines,
            // followed by one trailing Environment.NewLine.
            Assert.Equal("one\r\n\n   \ntwo" + Environment.NewLine, file.Read());
            Assert.Equal(new List<string> { "one", "two" }, file.ReadList());
            Assert.True(file.IsValid());
            // A TextFile with a .xml extension is invalid, and this returns false without the file
            // having to exist.
            Assert.False(new TextFile("notes.xml").IsValid());
        }

        [Fact]
        public void XmlFileWritesAndReadsBackAnObject()
        {
            XmlFile<Power> file = new XmlFile<Power>(Path.Combine(dir, "power.xml"));
            file.Write(new Power(2, 10));
            Power power = file.Read();
            Assert.Equal(2, power.Base);
            Assert.Equal(10, power.Exponent);
            Assert.True(file.IsValid());
        }

        [Fact]
        public void XmlFileIsValidRejectsOtherContentAndExtensions()
        {
            string junk = Path.Combine(dir, "junk.xml");
            System.IO.File.WriteAllText(junk, "junk");
            Assert.False(new XmlFile<Power>(junk).IsValid());

            XmlFile<Power> text = new XmlFile<Power>(Path.Combine(dir, "power.txt"));
            text.Write(new Power(3, 1));
            // Even content that Write produced is rejected when the extension is not .xml.
            Assert.False(text.IsValid());

            // A missing .xml file throws instead of returning false, unlike the bad-content and
            // bad-extension cases above.
            Assert.Throws<FileNotFoundException>(() => new XmlFile<Power>(Path.Combine(dir, "none.xml")).IsValid());
        }

        [Fact]
        public void FileNamesTypesAndValidity()
        {
            Assert.Equal("a.txt", File.File.GetName(@"C:\data\a.txt"));
            Assert.Equal(FileTypes.Text, File.File.GetType("A.TXT"));
            Assert.Equal(FileTypes.XML, File.File.GetType(@"C:\data\a.xml"));
            // A .doc extension maps to Unknown, and the A.TXT case above shows that matching
            // ignores case.
            Assert.Equal(FileTypes.Unknown, File.File.GetType("a.doc"));
            // A name with no extension counts as valid, while a trailing dot with nothing after it
            // does not.
            Assert.True(new File.File("README").IsValid());
            Assert.False(new File.File("a.").IsValid());
        }
    }
}
