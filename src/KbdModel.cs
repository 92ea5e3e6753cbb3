namespace Terminal.API
{
	//---------------------------------------------------
	// KEYBOARD Information...
	//---------------------------------------------------
	//int VALRIVIA_KbdGetModel();
	/// <summary>
	/// KbdModel
	/// </summary>
	/// <remarks>
	/// Keyboard Model Identifiers.
	/// </remarks>
	public enum KbdModel : int
	{
        /// <summary>Model 19</summary>
        Key19 = 1,
        /// <summary>Model 26</summary>
        Key26 = 1,
        /// <summary>Model 52</summary>
        Key52 = 2,
        /// <summary>Model 48</summary>
        Key48 = 3,
        /// <summary>
        /// Unknown or None
        /// </summary>
        KeyNone = 0,
		/// <summary>
		/// Error
		/// </summary>
        KeyError = -1,
	}

	//int VALRIVIA_KbdGetMultitapDelay();
	/// <summary>
	/// KbdMultitapDelay
	/// </summary>
	/// <remarks>
	/// Keyboard Multitap Delay, miliseconds.
	/// </remarks>
	public enum KbdMultitapDelay : int
	{
		/// <summary>165 milisecond delay</summary>
		Delay165 = 0,
		/// <summary>220 milisecond delay</summary>
		Delay220 = 1,
		/// <summary>275 milisecond delay</summary>
		Delay275 = 2,
		/// <summary>330 milisecond delay</summary>
		Delay330 = 3,
		/// <summary>385 milisecond delay</summary>
		Delay385 = 4,
		/// <summary>440 milisecond delay</summary>
		Delay440 = 5,
		/// <summary>495 milisecond delay</summary>
		Delay495 = 6,
		/// <summary>550 milisecond delay</summary>
		Delay550 = 7,
		/// <summary>605 milisecond delay</summary>
		Delay605 = 8,
		/// <summary>660 milisecond delay</summary>
		Delay660 = 9,
		/// <summary>Error</summary>
		DelayError = -1
		}

	//int VALRIVIA_KbdGetKeyInputState();
	/// <summary>
	/// KbdState
	/// </summary>
	/// <remarks>
	/// Keyboard State codes.
	/// </remarks>
	public enum KbdState : uint
	{
		/// <summary>
		/// Indicates whether the [FN] key is currently depressed.
		/// Valid states: 
		///  [FN] Key Depressed
		/// </summary>
		FnDown		= 0x00000001,

		/// <summary>
		/// Indicates whether [FN] is set in the Alpha or Number states.
		/// Valid states:
		///   Pressing [FN] followed by key for 2nd meaning
		/// </summary>
		FnOn		= 0x00000002,

		/// <summary>
		/// Indicates whether [SHIFT] Key currently depressed 
		/// </summary>
		ShiftDown	= 0x00000004,

		/// <summary>
		/// Indicates that the SHIFTED special char or alpha state is active.
		/// If the caps state is also on, this state only applies after pressing
		/// a number or special char. (52-key only)
		/// </summary>
		ShiftOn		= 0x00000008,

		/// <summary>
		/// Code for the CTRL key (52-key only). Indicates whether the [CTRL] 
		/// key is currently depressed.
		/// </summary>
		CtrlDown	= 0x00000010,

		/// <summary>
		/// Code for the CTRL key. Indicates whether [CTRL] is turned on in the legend state. (52-key only) 
		/// </summary>
		CtrlOn		= 0x00000020,

		/// <summary>
		/// Code for the ALT key. Indicates whether the [ALT] key is currently depressed. (52-key only) 
		/// </summary>
		AltDown		= 0x00000040,

		/// <summary>
		/// Code for the ALT key. Indicates whether [ALT] is turned on.
		/// The [ALT] state behaves like a mode and is available with a\
		/// keyboard cap closed. (52-key only)
		/// </summary>
		AltOn		= 0x00000080,

		/// <summary>
		/// Indicates whether [ALPHA] key is depressed and the [FN] key is not depressed.
		/// Sequence of numbers in the 10-key set which allows the legend states to access alpha characters.
		/// A special table is used to convert number keys to alpha characters for ASCII translations.
		/// (19-key only)
		/// </summary>
		AlphaDown	= 0x00000400,

		/// <summary>
		/// Indicates whether [ALPHA] is turned on. Pressing the [ALPHA] key followed by the [ENT]
		/// key will turn off the alpha state. (19-key only)
		/// </summary>
		AlphaOn		= 0x00000800,

		/// <summary>
		/// cap state indicator for the 52-key keyboard. Default setup state of 52-key capslock is set at alpha lower case letters
		/// Pressing the [CAPS] key will toggle the alpha state between the two sets of Shifted and Regular ala phanumeric characters. 
		/// Also, keep in mind that capslock does not have a key down. (52-key only)
		/// </summary>
		CapsDown	= 0x00001000,

		/// <summary>
		/// Captial alpha state indicator for 52-key keyboards. Valid states:
		/// 1.	Caps state is Capitial Alpha.
		/// 2.	Pressing [CAPLKS] turns Caps on
		/// </summary>
		CapsOn		= 0x00002000,

		///<summary>
		/// Error
		///</summary>
		StateError  = 0xFFFFFFFF
	}
}
