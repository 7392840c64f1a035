/*
 * Holds the state the power meter screens share and writes dated text logs. The shared state is
 * the chosen slot, the meter ID list with its count, and the display language. Each logging method
 * builds today's folder under LogFiles, creates it if needed, and appends one Big5-encoded line to
 * its own file. LogErrorCode and LogSMS also write a column header when they create their file.
 * LogMessage writes no header and is the only one that serializes callers through a mutex.
 */
using System;
using System.Text;
using System.Threading;
using System.IO;

public class Globals
{
    /// <summary>
    /// Number of valid entries in Main_PMIDArray. Form_Main fills both fields through
    /// I8120PM_GetPMIDs and loops up to this count, so the count must stay within the 45 array
    /// entries.
    /// </summary>
    public static byte Main_PMIDCount = 0;
    public static byte[] Main_PMIDArray = new byte[45];
    /// <summary>
    /// Slot number passed to every module call in Form_Main. The slot combo box sets it to the
    /// selected index plus one, and the close handler skips closing the module while it still holds
    /// 100.
    /// </summary>
    public static byte Main_Slot = 100;
    /// <summary>
    /// Set once in Form_Main_Load and read by every message and label choice; any value other than
    /// 0 or 1 falls to the English texts.
    /// </summary>
    public static byte MainLanguage = 0;//0 - 繁體中文; 1 - 簡體中文; 2 - 英文;

    /// <summary>
    /// Taken only by LogMessage; LogErrorCode and LogSMS write without it.
    /// </summary>
    private static Mutex LogMessageMutex = new Mutex();

    #region 記錄異常事件資訊
    public static void LogErrorCode(string Str_ErrorMsg)
    {
        bool NewFile = false;
        string FilePathStr;
        string data;

        // The folder name is built from the current date, for example LogFiles\2024_03_05\, so
        // logging after midnight goes to a new folder. The line's time is read at the same moment.
        DateTime TimeTemp = DateTime.Now;
        FilePathStr = @"System_Disk\Ixdafen\LogFiles\" + TimeTemp.ToString("yyyy_MM_dd") + "\\";
        
        //檔案名稱
        string LogPath = FilePathStr + "ErrorLog.txt";

        if (!Directory.Exists(FilePathStr))
            Directory.CreateDirectory(FilePathStr);

        //檢查檔案是否存在
        if (File.Exists(LogPath))
            NewFile = false;
        else
            NewFile = true;

        // Opened in append mode. Any IO error here escapes to the caller, and the writer is
        // closed even if a write throws.
        StreamWriter Writer = new StreamWriter(LogPath, true, System.Text.Encoding.GetEncoding("big5"));
        try
        {
            // NewFile was read before the writer was opened, because opening a missing file in
            // append mode creates it; this order is what sends the header only into a fresh file.
            if (NewFile)
            {
                Writer.WriteLine(" 時   間        Error Message ");
            }

            // Example: the message "Timeout" logged at 14:03:27 becomes the line "14:03:27
            // Timeout".
            data = TimeTemp.ToString("HH:mm:ss") + "   " + Str_ErrorMsg;
            Writer.WriteLine(data);
        }
        finally
        {
            Writer.Close();
        }
    }

    /// <summary>
    /// Appends one line per text message to SMSLog.txt in today's folder: the time, then the phone
    /// number, then the message.
    /// </summary>
    public static void LogSMS(string PhoneStr, string MSG)
    {
        bool NewFile = false;
        string FilePathStr;
        string data;

        DateTime TimeTemp = DateTime.Now;
        FilePathStr = @"System_Disk\Ixdafen\LogFiles\" + TimeTemp.ToString("yyyy_MM_dd") + "\\";

        //檔案名稱
        string LogPath = FilePathStr + "SMSLog.txt";

        if (!Directory.Exists(FilePathStr))
            Directory.CreateDirectory(FilePathStr);

        //檢查檔案是否存在
        if (File.Exists(LogPath))
            NewFile = false;
        else
            NewFile = true;

        StreamWriter Writer = new StreamWriter(LogPath, true, System.Text.Encoding.GetEncoding("big5"));
        try
        {
            if (NewFile)
            {
                Writer.WriteLine(" 時   間        電 話 號 碼        簡 訊 內 容 ");
            }

            // The time is taken from TimeTemp, so it matches the day of the file.
            data = TimeTemp.ToString("HH:mm:ss") + "        " + PhoneStr + "     " + MSG;
            Writer.WriteLine(data);
        }
        finally
        {
            Writer.Close();
        }
    }
    #endregion

    #region EV 錯誤代碼
    /// <summary>
    /// Turns a charger error code into display text with the code in brackets. Codes 1 to 23 and
    /// 100 have fixed texts, and any other value, for example 42, returns "No define Error Code
    /// 42".
    /// </summary>
    public static string EVErrorMessage(short ErrorCode)
    {
        switch (ErrorCode)
        {
            case 1:
                return "(01)Charge complete";
            case 2:
                return "(02)Charging cancelled";
            case 3:
                return "(03)Line Lost";
            case 4:
                return "(04)Start Timeout";
            case 5:
                return "(05)HVDC isolation test failed";
            case 6:
                return "(06)CMC Abort";
            case 7:
                return "(07)Line Frequency High";
            case 8:
                return "(08)Line Frequency Low";
            case 9:
                return "(09)Phase Error Abort";
            case 10:
                return "(10)Line voltage climbed";
            case 11:
                return "(11)Line voltage sagged";
            case 12:
                return "(12)DC voltage too high at PEU";
            case 13:
                return "(13)DC voltage too low at PEU";
            case 14:
                return "(14)Line oscillation/surge error";
            case 15:
                return "(15)Line voltage too high at PEU";
            case 16:
                return "(16)Charge lockout fault";
            case 17:
                return "(17)Too many restarts";
            case 18:
                return "(18)Line voltage too high";
            case 19:
                return "(19)Cells never-exceed temperature";
            case 20:
                return "(20)Cells never-exceed voltage";
            case 21:
                return "(21)Pack voltage too high at VMS";
            case 22:
                return "(22)Battery communications timeout";
            case 23:
                return "(23)Cells below minimum termperature";
            case 100:
                return "(100)SOC未達99%，類比電流無輸入";

            default:
                return "No define Error Code " + ErrorCode;
        }
    }
    #endregion

    /// <summary>
    /// Uses the same folder scheme as the other two methods, but the whole body, directory creation
    /// included, runs under LogMessageMutex, so lines from different threads do not interleave in
    /// GeneralLog.txt.
    /// </summary>
    public static void LogMessage(string MSG)
    {
        // The mutex is released even if anything before ReleaseMutex throws, so later callers on
        // other threads do not block.
        LogMessageMutex.WaitOne();
        try
        {
            string LogData;
            string LogPath;
            bool NewFile = false;
            string FilePathStr;

            DateTime TimeTemp = DateTime.Now;
            FilePathStr = @"System_Disk\Ixdafen\LogFiles\" + TimeTemp.ToString("yyyy_MM_dd") + "\\";

            //檔案名稱
            LogPath = FilePathStr + "GeneralLog.txt";

            if (!Directory.Exists(FilePathStr))
                Directory.CreateDirectory(FilePathStr);

            //檢查檔案是否存在
            if (File.Exists(LogPath))
                NewFile = false;
            else
                NewFile = true;

            StreamWriter Writer = new StreamWriter(LogPath, true, System.Text.Encoding.GetEncoding("big5"));
            try
            {
                // Example: "Start" logged at 09:15:00 becomes "09:15:00 --- Start".
                LogData = TimeTemp.ToString("HH:mm:ss") + " --- " + MSG;
                Writer.WriteLine(LogData);
            }
            finally
            {
                Writer.Close();
            }
        }
        finally
        {
            LogMessageMutex.ReleaseMutex();
        }
    }
}
