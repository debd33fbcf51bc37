namespace Pulse_US_v_1_0
{
	public class gVars
	{
		/// <summary> Свойства порта HiSpeed (Serial) </summary>
		public static int gBaudrateCOM;
		/// <summary>
		/// gNumCOM holds the serial port name.
		/// </summary>
		public static string gNumCOM;
		public static int gFormatCOM;

		/// <summary> Свойства устройства </summary>
		public static string gDeviceType;

		public static string gDeviceLocate;
		public static string gDeviceLocateAddr;
		/// <summary>
		/// This array has a fixed capacity of 16 entries.
		/// </summary>
		public static string[] StrChildWin = new string[16];

		/// <summary> Свойства настройки обмена по Modbus </summary>
		public static byte gDeviceModbusAddr;
		/// <summary>
		/// gF_RefreshTree is a flag that tells the program to rebuild the tree view.
		/// </summary>
		public static bool gF_RefreshTree;
		public static string gModbusStatus;

	} // class gVars
}
