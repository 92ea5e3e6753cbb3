using System;


namespace Terminal.API
{
   //---------------------------------------------------
   // DEVICE INFORMATION...
   // DEVICE CAPABILITIES...
   //---------------------------------------------------
   /// <summary>
   /// DcdDeviceCap
   /// </summary>
   /// <remarks>
   /// Constants used for DcdTypeCaps.
   /// </remarks>
   [Flags]
   public enum DcdDeviceCap : int
   {
      /// <summary>Device is present</summary>
      Exists = 0x0001,
      /// <summary>Laser barcode device</summary>
      Barcode = 0x0002,
      /// <summary>Magnetic stripe reader device</summary>
      Msr = 0x0004,
      /// <summary>Radio frequency identification device</summary>
      Rfid = 0x0008,
      /// <summary>Imager device</summary>
      Image = 0x0010,
      /// <summary>Spotbeam that is displayed for the Imager.
      /// May be supported using the Imager parameter API.
      /// </summary>
      Spotbeam = 0x0020,
   } // DcdDeviceCap

   //
   // PS_DcdGetDecoderTypeCaps
   // Returns:
   //
   // DCD_DECODERCAPS_EXISTS     = 0x0001,
   // DCD_DECODERCAPS_LASER      = 0x0002,
   // DCD_DECODERCAPS_MSR        = 0x0004,
   // DCD_DECODERCAPS_RFID       = 0x0008,
   // DCD_DECODERCAPS_SPOTBEAM   = 0x0020,
   // DCD_DECODERCAPS_IMAGER     = 0x0010

   //---------------------------------------------------
   // DEVICE TRIGGERS...
   //---------------------------------------------------
   /// <summary>
   /// DcdTriggerId
   /// </summary>
   /// <remarks>
   /// Trigger Id for use with DcdTriggerEn and DcdTriggerDis
   /// </remarks>
   [Flags]
   public enum DcdTriggerId : int
   {
      /// <summary>Used in some calls to indicate no trigger button.</summary>
      None         = 0x00000000,
      /// <summary>The Scan trigger is the recessed trigger button on some terminals near the top-middle of the terminal.</summary>
      Scan         = 0x00010000,
      /// <summary>The Pistol trigger is the "standard" trigger on some terminals.</summary>
      Pistol       = 0x00020000,
      /// <summary>The LeftSide trigger is the trigger on the left side of some terminals.</summary>
      LeftSide     = 0x00040000,
      /// <summary>The RightSide trigger is the trigger on the right side of some terminals.</summary>
      RightSide    = 0x00080000,
      /// <summary>Left scan trigger; same value as Scan.</summary>
      ScanLeft     = 0x00010000,
      /// <summary>Right scan trigger.</summary>
      ScanRight    = 0x00100000,
   }

   //---------------------------------------------------
   // DEVICE EVENT REQUEST/FLAGS...
   //---------------------------------------------------
   /// <summary>
   /// DcdRequestType
   /// </summary>
   /// <remarks>
   /// NotUsed	
   /// </remarks>
   [Flags]
   public enum DcdRequestType : int
   {
      /// <summary>Post a scan when recurring conditions are met </summary>
      PostRecurring = 0x00000100,
      /// <summary>Monitors conditions to post a scan </summary>
      PostMonitor   = 0x00000200,
   }

   /// <summary>
   /// DcdInputType
   /// </summary>
   /// <remarks>
   /// NotUsed	
   /// </remarks>
   [Flags]
   public enum DcdInputType : int
   {
      /// <summary>None</summary>
      None     = 0x00000000,
      /// <summary>Barcode Input Type</summary>
      Barcode  = 0x00001000,
      /// <summary>Magnetic Stripe Input Type</summary>
      Msr      = 0x00002000,
      /// <summary>Radio Frequency Input Type</summary>
      Rfid     = 0x00004000,
      /// <summary>Image Input Type</summary>
      Image    = 0x00008000,
   }

   /// <summary>
   /// CodeId
   /// </summary>
   /// <remarks>
   /// Identifiers of the data types that can be read.
   /// </remarks>
   public enum CodeId : int
   {
      /// <summary>No data</summary>
      NoData        = 0,
      /// <summary>Code 39</summary>
      Code39        = 1,
      /// <summary>Standard 2 of 5</summary>
      Standard25    = 2,
      /// <summary>Matrix 2 of 5</summary>
      Matrix25      = 3,
      /// <summary>Interleaved 2 of 5</summary>
      Interleaved25 = 4,
      /// <summary>Codabar</summary>
      Codabar       = 5,
      /// <summary>Ames</summary>
      Ames          = 6,
      /// <summary>Code 93</summary>
      Code93        = 7,
      /// <summary>Code 128</summary>
      Code128       = 8,
      /// <summary>UPC-A</summary>
      UPCA          = 9,
      /// <summary>UPC-E</summary>
      UPCE          = 10,
      /// <summary>EAN-13</summary>
      EAN13         = 11,
      /// <summary>EAN-8</summary>
      EAN8          = 12,
      /// <summary>Code 11</summary>
      Code11        = 13,
      /// <summary>MSI</summary>
      MSI           = 14,
      /// <summary>Magnetic stripe data</summary>
      MagStripeData = 15,
      /// <summary>Labelcode 4/5</summary>
      Labelcode45   = 16,
      /// <summary>RSS-14</summary>
      RSS14         = 17,
      /// <summary>RSS Limited</summary>
      RSSLimited    = 18,
      /// <summary>RSS Expanded</summary>
      RSSExpanded   = 19,
      /// <summary>Code 16K</summary>
      Code16K       = 20,
      /// <summary>Code 49</summary>
      Code49        = 21,
      /// <summary>PDF417</summary>
      PDF417        = 22,
      /// <summary>Data Matrix</summary>
      Datamatrix    = 23,
      /// <summary>MaxiCode</summary>
      Maxicode      = 24,
      /// <summary>Trioptic</summary>
      Trioptic      = 25,
      /// <summary>Pharmacode 39</summary>
      Pharmacode39  = 26,
      /// <summary>RFID data</summary>
      RFID          = 27,
      /// <summary>Image data</summary>
      Image         = 28,
      /// <summary>MicroPDF417</summary>
      MicroPDF417   = 29,
      /// <summary>UCC Composite</summary>
      UCCComposite  = 30,
      /// <summary>QR Code</summary>
      QRCode        = 31,
      /// <summary>Aztec Code</summary>
      AztecCode     = 32,
      /// <summary>OCR data</summary>
      OCR           = 33,
   }

   /// <summary>
   /// DcdScanned delegate
   /// </summary>
   /// <remarks>
   /// </remarks>
   public delegate void DcdScanned( object sender,  DcdEventArgs e);

	//typedef struct tagDecoderParam
	//{
	//int index;
	//int val;
	//} DecoderParam;
	//
	/// <summary>
	/// DcdParam struct
	/// </summary>
	/// <remarks>
	/// Parameter Information.
	/// </remarks>
	public struct DcdParam
	{
		#pragma warning disable 0649
		// C# integrity given fixed size structure
		/// <summary>Parameter Index</summary>
		public int index;
		/// <summary>Parameter Value</summary>
		public int val;
        #pragma warning restore 0649
	}

	//typedef struct _tagDecoderParamLimit
	//{
	//	int index;
	//	int min;
	//	int max;
	//} DecoderParamLimit;
	//
	/// <summary>
	/// DcdParamLimit struct
	/// </summary>
	/// <remarks>
	/// Parameter Index, Min and Max values.
	/// </remarks>
	public struct DcdParamLimit
	{
		/// <summary>
		/// Parameter Index
		/// </summary>
		public int index;
		/// <summary>
		/// Minimum Value
		/// </summary>
		public int min;
		/// <summary>
		/// Maximum Value
		/// </summary>
		public int max;
	}

	/// <summary>
	/// DcdErrorCode
	/// </summary>
	/// <remarks>
	/// </remarks>
	public enum DcdErrorCode : uint
	{
		/// <summary>
		/// Bad Parameter Index
		/// </summary>
		ParamIndex				= 0xa0bc0000,
		/// <summary>
		/// Parameter Value is LESS than the minimum limit allowed for that parameter
		/// </summary>
		ParamMin			    = 0xa0bc0001,
		/// <summary>
		/// Parameter Value is GREATER than the maximum limit allowed for that parameter
		/// </summary>
		ParamMax			    = 0xa0bc0002,
		/// <summary>
		/// Indicates that Decoders trigger processing is busy
		/// </summary>
		ParamTrigBusy		    = 0xa0bc0003,
		/// <summary>
		/// Only One Input Type Monitor allowed as of V1.01.17
		/// </summary>
		ParamTooManyMonitors	= 0xa0bc0004,
	}

}
