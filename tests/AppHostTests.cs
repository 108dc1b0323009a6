/*
 * Checks that AppHost.WriteFile replaces the marker file beside the test binaries with a parseable
 * current time, and returns zero even when a directory blocks the write.
 */
using System;
using System.IO;
using Xunit;

namespace VerifyFrameWork.Tests
{
    public class AppHostTests
    {
        static private string _marker = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "frameWorkOk.txt");

        [Fact]
        public void ReplacesMarkerWithTime()
        {
            // Unparseable filler, so only a fresh write can pass the time check.
            File.WriteAllText(_marker, new string('x', 100));
            Assert.Equal(0, AppHost.WriteFile(""));
            TimeSpan age = DateTime.Now - DateTime.Parse(File.ReadAllText(_marker));
            Assert.True(Math.Abs(age.TotalMinutes) < 1);
        }

        [Fact]
        public void ReturnsZeroWhenWriteFails()
        {
            File.Delete(_marker);
            // A directory at the marker path makes writing the file fail.
            Directory.CreateDirectory(_marker);
            try
            {
                Assert.Equal(0, AppHost.WriteFile(""));
            }
            finally
            {
                Directory.Delete(_marker);
            }
        }
    }
}
