/*
 * Starts the program with Form_Main as its main window, on a multithreaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace Power_Meter
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new Form_Main());
        }
    }
}
