/*
 * Reads the port and the optional baud rate, format code and Modbus address into the shared gVars
 * fields, then runs the device window on this thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace Pulse_US_v_1_0
{
    static class Program
    {
        /// <summary>
        /// Запуск окна устройства: PORT [BAUD] [FORMAT] [ADDRESS]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // With no port given, only a usage line goes to standard error and no window opens.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: Pulse_US_v_1_0 PORT [BAUD] [FORMAT] [ADDRESS]");
                return;
            }
            gVars.gNumCOM = args[0];
            // Convert throws on text that is not a number, and ToByte also on an address above
            // 255, before any window exists.
            gVars.gBaudrateCOM = args.Length > 1 ? Convert.ToInt32(args[1]) : 115200;
            gVars.gFormatCOM = args.Length > 2 ? Convert.ToInt32(args[2]) : 0;
            gVars.gDeviceModbusAddr = args.Length > 3 ? Convert.ToByte(args[3]) : (byte)1;
            gVars.gDeviceType = "DC voltage monitor";
            gVars.gDeviceLocate = gVars.gNumCOM;
            gVars.gDeviceLocateAddr = gVars.gNumCOM + ", Modbus " + gVars.gDeviceModbusAddr;
            gVars.StrChildWin[0] = gVars.gNumCOM;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDeviceModbus());
        }
    }
}
