using System;

namespace Terminal.API
{ 
    /*
    **
    * Rfid Constants (Class Ids)
    */
    /// <summary>
    /// RfidClass
    /// </summary>
    /// <remarks>
    /// Rfid Constants (Class Ids)
    /// </remarks>
    [Flags]
    public enum RfidClass : int
    {
        //
        // GENERAL CONSTANTS.
        // These are common to all RFID devices
        //
        // RFID OperationalClass
        //
        /// <summary>Class 0</summary>
        Class0            = 0x01,
        /// <summary>Class 1</summary>
        Class1            = 0x02,
        /// <summary>Class 1 Generation 2</summary>
        Class1G2          = 0x04,
    }

    //
    // Error codes...
    // These are here for development reasons only...
    // A future release will return platform errors normally
    //
    ///<summary>
    ///RfidErrorCode
    ///</summary>
    ///<remarks>
    ///
    ///</remarks>
    public enum RfidErrorCode : uint
    {
        /// <summary>Success</summary>
        Success         = 0x00000000,
        /// <summary>Bad Tag</summary>
        BadTag             = 0xa0bc0000,
        /// <summary>Bad Type</summary>
        BadType          = 0xa0bc0001,
        /// <summary>Write Failed - Ensure that tag is in range</summary>
        WriteFail          = 0xa0bc0002,
        /// <summary>Bad Antenna</summary>
        BadAntenna   = 0xa0bc0003,
    }
}
