namespace Terminal.API
{
    //*****************************************
    // OCR error codes
    /// <summary>
    /// OcrErrorCode
    /// </summary>
    /// <remarks>
    /// </remarks>
    public enum OcrErrorCode : uint
    {
        /// <summary>Success</summary>
        Success 		= 0x00000000,
        /// <summary>
        /// The total number of characters requested in OCR_PARAM_CHARS_TOTAL is more than OCR_TOTAL_CHARS_MAX.
        /// </summary>
        MaxChars		= 0xa0bc0005,
        /// <summary>
        /// The total rows requested in OCR_PARAM_ROW_ARRAY for character masking is more than OCR_TOTAL_ROW_MAX.
        /// </summary>
        MaxRows 		= 0xa0bc0006,
        /// <summary>
        /// The character mask is defined for an invalid character index less than zero, or more than the defined total characters in OCR_PARAM_CHARS_TOTAL.
        /// </summary>
        InvalidChar 	= 0xa0bc0007,
        /// <summary>
        /// NOT USED 
        /// </summary>
        CheckDigit 		= 0xa0bc0008,

    }
}
