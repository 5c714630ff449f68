/*
 * Tests the text-file helpers against a fresh random folder under the temp path, which Dispose
 * deletes together with its contents. The tests cover a write and read round trip, rejected empty
 * input, and existence checks before and after deletion.
 */
using System;
using System.IO;
using Xunit;

namespace CopyDirectories.Tests
{
    public class FileProcessTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WrittenTextReadsBackAndIsOverwrittenNotAppended()
        {
            string file = Path.Combine(folder, "a.txt");
            Assert.Equal(FileProcess.FILE_SUCCESS, FileProcess.WriteStringToTxt("first", file));
            // The second write must replace the file rather than add to it, so the read returns
            // only "second".
            Assert.Equal(FileProcess.FILE_SUCCESS, FileProcess.WriteStringToTxt("second", file));
            Assert.Equal("second", FileProcess.ReadTxtFile(file));
        }

        [Fact]
        public void EmptyTextOrPathWritesNothingAndMissingFileReadsEmpty()
        {
            string file = Path.Combine(folder, "a.txt");
            Assert.Equal(FileProcess.FILE_ERROR, FileProcess.WriteStringToTxt("", file));
            Assert.Equal(FileProcess.FILE_ERROR, FileProcess.WriteStringToTxt("text", ""));
            Assert.False(File.Exists(file));
            Assert.Equal("", FileProcess.ReadTxtFile(file));
        }

        [Fact]
        public void CheckFileSeesARealFileUntilDeleteFileRemovesIt()
        {
            string file = Path.Combine(folder, "a.txt");
            Assert.False(FileProcess.CheckFile(""));
            File.WriteAllText(file, "x");
            Assert.True(FileProcess.CheckFile(file));
            FileProcess.DeleteFile(file);
            Assert.False(FileProcess.CheckFile(file));
        }
    }
}
