/*
 * xUnit tests that write a temporary file or name one that does not exist, pass that path to
 * GetFile, and check the returned array.
 */
using System.IO;
using Xunit;

namespace ReadVrSceneTools.Tests
{
    public class ReadFileTests
    {
        [Fact]
        public void GetFileReturnsDistinctValuesInOrder()
        {
            string path = Path.GetTempFileName();
            // The expected result drops the #-prefixed line, the blank line and a.vr, trims the
            // padded scene.vrmesh and keeps it only once, in first-seen order.
            File.WriteAllLines(path, new string[]
            {
                "# file=comment.vrscene",
                "file=a.vr",
                "  file=scene.vrmesh  ",
                "layoutFile=layout.xml",
                "",
                "file=scene.vrmesh",
                "cache_path=/tmp/cache",
            });

            string[] values = new ReadFile().GetFile(path);
            File.Delete(path);

            Assert.Equal(new string[] { "scene.vrmesh", "layout.xml", "/tmp/cache" }, values);
        }

        [Fact]
        public void GetFileReturnsEmptyForMissingFile()
        {
            StringWriter output = new StringWriter();
            // Console output is captured here so the check below can see whether GetFile printed
            // that text for the missing path.
            System.Console.SetOut(output);
            Assert.Empty(new ReadFile().GetFile(Path.Combine(Path.GetTempPath(), "missing.vrscene")));
            Assert.DoesNotContain("读取文件时出错", output.ToString());
        }
    }
}
