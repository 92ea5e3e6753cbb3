using System;

namespace Terminal.API
{
	/// <summary>
	/// Access point for the Terminal API Unit Class.
	/// </summary>
	public sealed class UnitAPI
	{
		//int VALRIVIA_KbdGetModel();
		public static KbdModel KbdGetModel() { return (KbdModel)UnitWrapApi.VALRIVIA_KbdGetModel(); }

        /// <summary>
        /// Returns the raw code without the KbdModel cast, so values with no KbdModel member stay
        /// readable as plain numbers. KbdModel gives Key19 and Key26 the same value 1, so a cast
        /// cannot tell those two keypads apart.
        /// </summary>
        public static int KbdGetModelAsInt() { return UnitWrapApi.VALRIVIA_KbdGetModel(); }

		//int VALRIVIA_KbdGetMultitapDelay();
		public static KbdMultitapDelay KbdGetMultitapDelay() { return (KbdMultitapDelay)UnitWrapApi.VALRIVIA_KbdGetMultitapDelay(); }

		//BOOL VALRIVIA_KbdSetMultitapDelay(int DelaySetting);
		public static bool KbdSetMultitapDelay(KbdMultitapDelay DelaySetting) { return UnitWrapApi.VALRIVIA_KbdSetMultitapDelay((int)DelaySetting); }

		//int VALRIVIA_KbdGetKeyInputState();
		public static int KbdGetKeyInputState() { return UnitWrapApi.VALRIVIA_KbdGetKeyInputState(); }

		//void VALRIVIA_KbdSetKeyInputState(uint State);
		public static void KbdSetKeyInputState(KbdState State) { UnitWrapApi.VALRIVIA_KbdSetKeyInputState((int)State); }

		//int VALRIVIA_UnitGetBootType();
		public static UnitBoot UnitGetBootType(){ return (UnitBoot)UnitWrapApi.VALRIVIA_UnitGetBootType(); }

		//void VALRIVIA_UnitGetFirmwareVersion(WCHAR *Version, int Length);
		public static string UnitGetFirmwareVersion() 
		{
			// The capacity given here and the length passed to the native call must stay equal. If
			// you change one, change the other, or the native side may be told it has more room
			// than the builder holds.
			System.Text.StringBuilder buff = new System.Text.StringBuilder( 5 );
			// The length is counted in characters, because the native signature takes a WCHAR
			// buffer.
			UnitWrapApi.VALRIVIA_UnitGetFirmwareVersion( buff, 5 );
			return buff.ToString();
		}

		//void VALRIVIA_UnitGetFlashFileRoot(WCHAR *Root, int Length);
		public static string UnitGetFlashFileRoot() 
		{
            // The 17-character capacity matches the length argument on the next line. Keep both
            // numbers in step.
            System.Text.StringBuilder buff = new System.Text.StringBuilder( 17 );
			UnitWrapApi.VALRIVIA_UnitGetFlashFileRoot( buff, 17 );
			return buff.ToString();
		}

		//BOOL VALRIVIA_UnitSetTouchScreenEnable(BOOL bEnable);
		public static bool UnitSetTouchScreenEnable(bool bEnable) { return UnitWrapApi.VALRIVIA_UnitSetTouchScreenEnable(bEnable); }

		//BOOL VALRIVIA_UnitGetTouchScreenEnable();
		public static bool UnitGetTouchScreenEnable()
		{
			return UnitWrapApi.VALRIVIA_UnitGetTouchScreenEnable();
		}

		//void VALRIVIA_UnitGetDeviceID(BYTE* Id, int Length);
		public static byte[] UnitGetDeviceID() 
		{
			// The device ID is returned as raw bytes, not text, so the caller gets all 36 bytes as
			// the native call filled them. The array size and the length argument must stay equal.
			byte[] byteArray = new byte[36]; 
			UnitWrapApi.VALRIVIA_UnitGetDeviceID(byteArray, 36);

			// The array is freshly allocated on every call, so callers may keep or change it
			// without affecting later reads.
			return byteArray;
		}

		//int VALRIVIA_UnitGetModel();
		public static UnitModel UnitGetModel() { return (UnitModel)UnitWrapApi.VALRIVIA_UnitGetModel(); } 

		//void VALRIVIA_UnitGetSerialNumber(WCHAR *SerialNumber, int Length);
		public static string UnitGetSerialNumber() 
		{
            // This uses the same 17-character capacity as the flash file root. The capacity and
            // the length argument must match.
            System.Text.StringBuilder buff = new System.Text.StringBuilder(17);
			UnitWrapApi.VALRIVIA_UnitGetSerialNumber( buff, 17 );
			return buff.ToString();
		} 


        /// <summary>
        /// Reports the version of this managed assembly, not the firmware. Use
        /// UnitGetFirmwareVersion for the device side.
        /// </summary>
        public static string UnitGetTerminalAPIVersion()
        {
            System.Reflection.Assembly exeAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            // Each step is null-checked, so a failed lookup yields an empty string instead of an
            // exception.
            if (null != exeAssembly)
            {
                System.Reflection.AssemblyName asmName = exeAssembly.GetName();

                if (null != asmName)
                {
                    return asmName.Version.ToString();
                }
            }

            // An empty string means the assembly name could not be read. Callers should treat it
            // as "unknown", not as a version.
            return string.Empty;
        }


		//int VALRIVIA_DispGetBkltBrightness();
		public static DispBrightness DispGetBkltBrightness() { return (DispBrightness)UnitWrapApi.VALRIVIA_DispGetBkltBrightness(); }

		//int VALRIVIA_DispSetBkltBrightness(int Brightness);
		public static DispBrightness DispSetBkltBrightness(DispBrightness Brightness) { return (DispBrightness)UnitWrapApi.VALRIVIA_DispSetBkltBrightness((int)Brightness); }

		//int VALRIVIA_DispGetBkltState();
		public static DispBacklight DispGetBkltState() { return (DispBacklight)UnitWrapApi.VALRIVIA_DispGetBkltState(); }

		//int VALRIVIA_DispBkltEnable(int Enable);
		public static DispBacklight DispBkltEnable(DispBacklight Enable) { return (DispBacklight)UnitWrapApi.VALRIVIA_DispBkltEnable((int)Enable); }

		
		//short VALRIVIA_UnitGetOSType();
		public static OperatingSystem GetOSType() { return (OperatingSystem)UnitWrapApi.VALRIVIA_UnitGetOSType(); }

		//short VALRIVIA_UnitGetLanguage();
		public static Language GetLanguage() { return (Language)UnitWrapApi.VALRIVIA_UnitGetLanguage(); }

		//int VALRIVIA_DLBT_Initialize();
		public static int DLBT_Initialize() { return UnitWrapApi.VALRIVIA_DLBT_Initialize(); }

		//int VALRIVIA_DLBT_Terminate();
		public static int DLBT_Terminate() { return UnitWrapApi.VALRIVIA_DLBT_Terminate(); }

		//BOOL VALRIVIA_DLBT_Status();
		public static bool DLBT_Status() { return UnitWrapApi.VALRIVIA_DLBT_Status(); }

		//void VALRIVIA_DLBT_Enable(Bool On);
		public static void DLBT_Enable(bool On) { UnitWrapApi.VALRIVIA_DLBT_Enable(On); }

		//int VALRIVIA_DLBT_GetPairingCount();
		public static int DLBT_GetPairingCount() { return UnitWrapApi.VALRIVIA_DLBT_GetPairingCount(); }

		//BTPair* VALRIVIA_DLBT_GetPairingInfo(int PairCount);
		public static BTPair DLBT_GetPairingInfo(int PairCount) { return UnitWrapApi.VALRIVIA_DLBT_GetPairingInfo(PairCount); }

		//int VALRIVIA_DLBT_CreateSerialPairing(const WCHAR* addrStr, int portIndex);
		public static int DLBT_CreateSerialPairing(char[] addrStr, int portIndex){ return UnitWrapApi.VALRIVIA_DLBT_CreateSerialPairing( addrStr, portIndex ); }

		//int VALRIVIA_DLBT_ResetSerialPairing(bt_addr_11 addrStr);
		public static int DLBT_ResetSerialPairing(char[] addrStr){ return UnitWrapApi.VALRIVIA_DLBT_ResetSerialPairing( addrStr ); }

		//int VALRIVIA_DLBT_Reset();
		public static int DLBT_Reset() { return UnitWrapApi.VALRIVIA_DLBT_Reset(); }

	}

    /// <summary>
    /// Support for keyboard models.
    /// </summary>
    public class KeyboardModel
    {
        /// <summary>
        /// Return value for key error.
        /// </summary>
        public const int KeyError = -1;
        /// <summary>
        /// Return value for no keyboard.
        /// </summary>
        public const int KeyNone = 0;

        /// <summary>
        /// Value returned for the nineteen key keypad.
        /// </summary>
        public const int Key19_4220 = 1;
        /// <summary>
        /// Value returned for the nineteen key keypad.
        /// </summary>
        public const int Key19_P40 = 1;
        /// <summary>
        /// Value returned for the nineteen key keypad.
        /// </summary>
        public const int Key19_P20 = 1;
        /// <summary>
        /// Value returned for the nineteen key keypad.
        /// </summary>
        public const int Key19_Pegaso = 1;
        /// <summary>
        /// Value returned for the 26 key keypad.
        /// </summary>
        public const int Key26_4400 = 1;
        /// <summary>
        /// Value returned for the 52 key qwerty keypad.
        /// </summary>
        public const int Key52_4400 = 2;
        /// <summary>
        /// Value returned for the 48 key numeric-only keypad.
        /// Also known as Key48_STD_NUMERIC.
        /// </summary>
        public const int Key48_4400 = 3;
        /// <summary>
        /// Value returned for the 52 key non-standard keypad.
        /// </summary>
        public const int Key52_4400NU = 5;

        /// <summary>
        /// Private constructor to prevent instantiation.
        /// </summary>
        private KeyboardModel() { }
    }


    /// <summary>
    /// Holds up to 15 pairing entries in parallel arrays. Index i in every array describes the same
    /// pairing, so all nine arrays must keep length 15 and stay aligned.
    /// </summary>
    public sealed class BTPair
    {
        /// <summary>
        /// Each pairing has one 64-bit slot for its Bluetooth address.
        /// </summary>
        private ulong[]     bt_addr = new ulong[15];
        private uint[]    cod = new uint[15];
        /// <summary>
        /// Each row has 14 characters for the address in text form.
        /// </summary>
        private char[,] addrstr = new char[15, 14]; 
        /// <summary>
        /// Each row has 256 characters for the device name.
        /// </summary>
        private char[,] name = new char[15, 256];
        private bool[]    auth = new bool[15];
        private bool[]    encrypt = new bool[15];
        /// <summary>
        /// Each row has 7 characters for the port name.
        /// </summary>
        private char[,] port = new char[15, 7];
        private int[]    portindex = new int[15];
        private BTDirect[]    direction = new BTDirect[15];

        /// <summary>
        /// An empty instance keeps all arrays at their default values: zero, false, '\0' and
        /// INCOMING.
        /// </summary>
        public BTPair(){}

        /// <summary>
        /// Copies the input element by element into arrays this object owns, so later changes to
        /// the caller's arrays do not reach this instance. Every argument must be non-null and at
        /// least as large as the fixed sizes. Otherwise an indexing exception is thrown partway
        /// through, with only some rows copied.
        /// </summary>
        public BTPair(ulong[] bt_addr, 
                            uint[] cod, 
                       char[,] addrstr, 
                        char[,] name, 
                            bool[] auth, 
                        bool[] encrypt, 
                        char[,] port, 
                            int[] portindex, 
                        BTDirect[] direction)
        {
            // The bound of 15 is hard-coded to match the field sizes, not taken from the argument
            // lengths. Any extra rows or columns in the input are ignored.
            for(int i=0;i<15;++i)
            {
                // Copies only the first 14 columns, matching the addrstr field width.
                for(int j=0;j<14;++j)
                {
                    this.addrstr[i, j] = addrstr[i, j];
                }
                // Copies only the first 256 columns, matching the name field width.
                for(int j=0;j<256;++j)
                {
                    this.name[i, j] = name[i, j];
                }
                // Copies only the first 7 columns, matching the port field width.
                for(int j=0;j<7;++j)
                {
                    this.port[i, j] = port[i, j];
                }
                this.bt_addr[i] = bt_addr[i];
                this.cod[i] = cod[i];
                this.auth[i] = auth[i];
                this.encrypt[i] = encrypt[i];
                this.portindex[i] = portindex[i];
                this.direction[i] = direction[i];
            }
        }

        /// <summary>
        /// The getters return the internal arrays themselves, not copies. Writing into them changes
        /// this instance.
        /// </summary>
        public ulong[] BT_Addr
        {
            get{ return bt_addr;}
        }

        public uint[] COD
        {
            get{ return cod;}
        }

        public char[,] AddrStr
        {
            get{ return addrstr;}
        }

        public char[,] Name
        {
            get{ return name;}
        }

        public bool[] Auth
        {
            get{ return auth;}
        }

        public bool[] Encrypt
        {
            get{ return encrypt;}
        }

        public char[,] Port
        {
            get{ return port;}
        }

        public int[] PortIndex
        {
            get{ return portindex;}
        }

        public BTDirect[] Direction
        {
            get{ return direction;}
        }
    }

    /// <summary>
    /// BTDirect
    /// </summary>
    /// <remarks>
    /// Direction of a Bluetooth pairing.
    /// </remarks>
    public enum BTDirect : int
    {
        /// <summary>Incoming connection</summary>
        INCOMING = 0,
        /// <summary>Outgoing connection</summary>
        OUTGOING = 1
    }

	/// <summary>
	/// The following are enums are 
	/// for all PowerScan Open Class calls.
	/// </summary>

	// Terminal & OS Enums...
	/// <summary>
	/// OperatingSystem
	/// </summary>
	/// <remarks>
	/// Windows CE or Windows Mobile.
	/// </remarks>
	public enum OperatingSystem
	{
		/// <summary>
		/// Windows CE operating system.
		/// </summary>
		WinCE,
		/// <summary>
		/// Windows Mobile operating system.
		/// </summary>
		WinMobile
	}

	/// <summary>
	/// Language
	/// </summary>
	/// <remarks>
	/// Terminal Language Identifiers.
	/// </remarks>
	public enum Language
	{
		/// <summary>No Language</summary>
		None              = 0,
		/// <summary>Western European Language</summary>
		WesternEuropean    = 1,
		/// <summary>Simplified Chinese Language</summary>
		SimpChinese       = 2,
		/// <summary>Traditional Chinese Language</summary>
		TradChinese       = 3,
		/// <summary>Japanese Language</summary>
		Japanese           = 4,
		/// <summary>Korean Language</summary>
		Korean             = 5,
		/// <summary>Thai Language</summary>
		Thai               = 6,
		/// <summary>Indic Language</summary>
		Indic              = 7,
		/// <summary>Rest of World Language</summary>
		RestOfWorld        = 8,

		/// <summary>English</summary>
		English            = 32,
		/// <summary>Simplified Chinese</summary>
		SimplifiedChinese  = 33,
		/// <summary>Traditional Chinese</summary>
		TraditionalChinese = 34,
		/// <summary>French</summary>
		French			   = 35,
		/// <summary>German</summary>
		German			   = 36,
		/// <summary>Italian</summary>
		Italian			   = 37,
		/// <summary>Spanish</summary>
		Spanish			   = 38
	}

	/// <summary>
	/// UnitModel
	/// </summary>
	/// <remarks>
	/// Terminal Model Identifiers.
	/// </remarks>
	public enum UnitModel
	{
		/// <summary>
		/// 4410 Mono Model
		/// </summary>
		Model4410Mono		= 1,
		/// <summary>
		/// 4410 Color Model
		/// </summary>
		Model4410Color		= 2,
		/// <summary>
		/// PowerScan P40 Model
		/// </summary>
		ModelP40			= 3,
		/// <summary>
		/// 4410 Rohs Color Model (new part #36012001)
		/// </summary>
		Model4410ColorRohs	= 4,
		/// <summary>
		/// Pegaso Model
		/// </summary>
		ModelPegaso			= 5,
		/// <summary>
		/// 4220 Model
		/// </summary>
		Model4220			= 129,
		/// <summary>
		/// Negative sentinel for a failed model query. Check for it before treating the result as a
		/// real model.
		/// </summary>
		Error				= -1
	}

	//---------------------------------------------------
	// Unit Information...
	//---------------------------------------------------
	public enum UnitBoot : int
	{
		/// <summary>Cold boot</summary>
		Cold = 0,
		/// <summary>Warm boot</summary>
		Warm = 1,
		/// <summary>Clean boot</summary>
		Clean = 2,
		/// <summary>Safe boot</summary>
		Safe = 3,
		///<summary>Unknown/Error</summary>
		Error = -1
	}
}
