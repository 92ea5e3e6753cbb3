namespace Terminal.API
{
	//int VALRIVIA_DispGetBkltBrightness();
	/// <summary>
	/// DispBrightness
	/// </summary>
	/// <remarks>
	/// Display Lamp Settings.
	/// </remarks>
	public enum DispBrightness : int
	{
		/// <summary>Level 1</summary>
		Low = 5,
		/// <summary>Level 2.  May be used on mono displays</summary>
		Medium = 10,
		/// <summary>Level 3.  May be used on color displays</summary>
		High = 15,
		/// <summary>Level 4  May be used on color displays</summary>
		Full = 20,
		///<summary>Unknown/Error</summary>
		Error = -1
		}

	//int VALRIVIA_DispGetBkltState();
	/// <summary>
	/// DispBacklight
	/// </summary>
	/// <remarks>
	/// Display backlight Settings.
	/// </remarks>
	public enum DispBacklight : int
	{
		/// <summary>Backlight Enabled</summary>
		Enable  = 0x00000001,
        /// <summary>Backlight disabled</summary>
        Disable = 0x00000000,
		///<summary>Unknown/Error</summary>
		Error = -1
		}

}
