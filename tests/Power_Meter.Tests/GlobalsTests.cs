/*
 * Checks the day-dated log files written by Globals, and the text Globals.EVErrorMessage gives for
 * error codes. Each test instance gets a fresh random temporary folder as its working directory,
 * so LogPath, which is relative and carries today's date, lands there and every log starts empty.
 * Dispose restores the working directory and deletes the folder. Log files are read back in Big5
 * so the Chinese texts compare exactly.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace Power_Meter.Tests
{
    /// <summary>
    /// Runs in a temporary working folder, so that no log lands in the repository.
    /// </summary>
    public class GlobalsTests : IDisposable
    {
        /// <summary>
        /// Each log line is expected to start with a time in the form hh:mm:ss.
        /// </summary>
        const string Time = @"^\d\d:\d\d:\d\d";
        readonly string previous = Environment.CurrentDirectory;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public GlobalsTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }

        static string LogPath(string file)
        {
            return @"System_Disk\Ixdafen\LogFiles\" + DateTime.Now.ToString("yyyy_MM_dd") + "\\" + file;
        }

        static string[] Read(string file)
        {
            return File.ReadAllLines(LogPath(file), Encoding.GetEncoding("big5"));
        }

        [Fact]
        public void LogErrorCode_StartsTheDaysErrorLogWithItsHeader_ThenAppendsBig5Lines()
        {
            Globals.LogErrorCode("電錶通訊錯誤");
            Globals.LogErrorCode("second");
            string[] lines = Read("ErrorLog.txt");
            // The header appears once, ahead of both written lines.
            Assert.Equal(3, lines.Length);
            Assert.Equal(" 時   間        Error Message ", lines[0]);
            Assert.Matches(Time + "   電錶通訊錯誤$", lines[1]);
            Assert.Matches(Time + "   second$", lines[2]);
        }

        [Fact]
        public void LogSMS_StartsTheDaysSMSLogWithItsHeader_ThenAppendsBig5Lines()
        {
            Globals.LogSMS("0912345678", "電錶異常");
            Globals.LogSMS("0987654321", "second");
            string[] lines = Read("SMSLog.txt");
            Assert.Equal(3, lines.Length);
            Assert.Equal(" 時   間        電 話 號 碼        簡 訊 內 容 ", lines[0]);
            Assert.Matches(Time + "        0912345678     電錶異常$", lines[1]);
            Assert.Matches(Time + "        0987654321     second$", lines[2]);
        }

        [Fact]
        public void LogMessage_AppendsBig5LinesToTheDaysGeneralLogWithoutHeader()
        {
            Globals.LogMessage("啟用電錶");
            Globals.LogMessage("second");
            string[] lines = Read("GeneralLog.txt");
            Assert.Equal(2, lines.Length);
            Assert.Matches(Time + " --- 啟用電錶$", lines[0]);
            Assert.Matches(Time + " --- second$", lines[1]);

            // A write that fails leaves the log free for the other threads.
            string log = LogPath("GeneralLog.txt");
            // Putting a folder where the log file was makes the next write throw.
            File.Delete(log);
            Directory.CreateDirectory(log);
            Assert.ThrowsAny<Exception>(() => Globals.LogMessage("lost"));
            Directory.Delete(log);
            // If the failed call had kept hold of the log, this thread would block and Join would
            // give false after 5 seconds. The file was deleted, so third is its only line.
            Thread other = new Thread(() => Globals.LogMessage("third")) { IsBackground = true };
            other.Start();
            Assert.True(other.Join(5000));
            Assert.Matches(Time + " --- third$", Assert.Single(Read("GeneralLog.txt")));
        }

        [Fact]
        public void EVErrorMessage_GivesTheFixedTextOfKnownCodes_ElseNoDefine()
        {
            Assert.Equal("(05)HVDC isolation test failed", Globals.EVErrorMessage(5));
            Assert.Equal("(100)SOC未達99%，類比電流無輸入", Globals.EVErrorMessage(100));
            // Code 24 has no fixed text, so the fallback names the code.
            Assert.Equal("No define Error Code 24", Globals.EVErrorMessage(24));
        }
    }
}
