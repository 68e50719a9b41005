/*
 * Tests two helpers. deleteDir must empty a folder of its files and subfolders but keep the folder
 * itself. FormItemModel.IsFile must be false with no content, throw with content but no name, and
 * be true once both are set.
 */
using System;
using System.IO;
using Xunit;

namespace NorriZo
{
    public class FileHelperTest
    {
        [Fact]
        public void deleteDirEmptiesTheFolderAndKeepsIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "b");

            FileHelper.deleteDir(dir);

            Assert.True(Directory.Exists(dir));
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            // deleteDir leaves the folder in place, so the test removes it itself.
            Directory.Delete(dir);
        }

        [Fact]
        public void isFileNeedsContentAndName()
        {
            FormItemModel item = new FormItemModel { Key = "file" };
            Assert.False(item.IsFile);

            item.FileContent = new MemoryStream(new byte[] { 1 });
            Assert.Throws<Exception>(() => item.IsFile);

            item.FileName = "a.bin";
            Assert.True(item.IsFile);
        }
    }
}
