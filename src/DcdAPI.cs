namespace Terminal.API {
    using System;

    /// <summary>
    /// Static entry points over the native decoder and RFID wrappers. Every call goes straight
    /// through, and nothing is cached here.
    /// </summary>
    public sealed class DcdAPI {

        /// <summary>
        /// Gets a decoder parameter.
        /// </summary>
        /// <param name="index">Decoder parameter index.</param>
        /// <returns>The requested value of the decoder parameter.</returns>
        public static int GetParam(int index) {
            // The index goes to the driver unchecked.
            return DcdWrapApi.VALRIVIA_GetParam(index);
        }

        /// <summary>
        /// Reads the current value for each of the decoder parameters passed in the array.
        /// </summary>
        /// <param name="paramArray">Array of symbologies and their parameter values.</param>
        /// <returns>A Boolean indicating if the requested parameters were successfully retrieved.</returns>
        public static bool GetParams(DcdParam[] paramArray) {
            // The count sent to the driver is always the array's own length, so a null array
            // throws NullReferenceException before any native call. SetParams, TestParams and
            // GetParamLimits work the same way.
            return DcdWrapApi.VALRIVIA_GetParams(paramArray, paramArray.Length);
        }

        /// <summary>
        /// Sets a decoder parameter.
        /// </summary>
        /// <param name="index">Decoder parameter index.</param>
        /// <param name="val">Value to set the specified parameter to.</param>
        /// <returns>A Boolean indicating if the requested parameter was successfully set.</returns>
        public static bool SetParam(int index, int val) {
            return DcdWrapApi.VALRIVIA_SetParam(index, val);
        }

        /// <summary>
        /// Sets decoder parameters.
        /// </summary>
        /// <param name="paramArray">Array of decoder parameters and values to set.</param>
        /// <returns>A Boolean indicating if the requested parameters were successfully set.</returns>
        public static bool SetParams(DcdParam[] paramArray) {
            return DcdWrapApi.VALRIVIA_SetParams(paramArray, paramArray.Length);
        }

        /// <summary>
        /// Tests a set of decoder parameter and value combinations and returns the index of the active parameter if an error is found.
        /// </summary>
        /// <param name="paramArray">Array of decoder parameters to test.</param>
        /// <returns>Returns the index into the active parameter if an error is found. Returns -1 otherwise.</returns>
        public static long TestParams(DcdParam[] paramArray) {
            // The native result is pointer-sized. ToInt64 keeps a -1 result as -1 with both 32-bit
            // and 64-bit pointers.
            return DcdWrapApi.VALRIVIA_DcdTestParams(paramArray, paramArray.Length).ToInt64();
        }

        /// <summary>
        /// Gets the current allowable limits for the specified decoder parameters. 
        /// </summary>
        /// <param name="paramArray">Array of decoder parameters</param>
        /// <returns>A Boolean indicating if the requested decoder parameters were successfully retrieved.</returns>
        public static bool GetParamLimits(DcdParamLimit[] paramArray) {
            return DcdWrapApi.VALRIVIA_GetParamLimits(paramArray, paramArray.Length);
        }

        /// <summary>
        /// Gets the current wedge enable status for the specified input type.
        /// </summary>
        /// <param name="inputType">Input type.</param>
        /// <returns>A Boolean indicating if the wedge is enabled or disabled.</returns>
        public static bool GetWedge(DcdInputType inputType) {
            return DcdWrapApi.VALRIVIA_DcdGetWedge((int)inputType);
        }

        /// <summary>
        /// Sets the wedge enable status of the specified input type.
        /// </summary>
        /// <param name="inputType">Input type.</param>
        /// <param name="enable">Boolean flag that enables or disables the specified wedge.</param>
        /// <returns>A Boolean indicating if the specified wedge enable status was successfully set.</returns>
        public static bool SetWedge(DcdInputType inputType, bool enable) {
            return DcdWrapApi.VALRIVIA_DcdSetWedge((int)inputType, enable);
        }

        /// <summary>
        /// Gets the input type assigned to the specified trigger.
        /// </summary>
        /// <param name="trigger">Trigger identification number.</param>
        /// <returns>The input type assigned to the specified trigger.</returns>
        public static DcdInputType GetTriggerType(DcdTriggerId trigger) {
            // The cast does no range check, so a driver value outside DcdInputType comes back as
            // an unnamed enum value.
            return (DcdInputType)DcdWrapApi.VALRIVIA_DcdGetTriggerType((int)trigger);
        }

        /// <summary>
        /// Sets the input type assigned to the specified trigger.
        /// </summary>
        /// <param name="trigger">Trigger identification number.</param>
        /// <param name="inputType">Input type.</param>
        /// <returns>A Boolean indicating if the trigger's input type was successfully set.</returns>
        public static bool SetTriggerType(DcdTriggerId trigger, DcdInputType inputType) {
            return DcdWrapApi.VALRIVIA_DcdSetTriggerType((int)trigger, (int)inputType);
        }

        /// <summary>
        /// Returns a list of the decoders and the decoding capabilities of the device.
        /// </summary>
        /// <returns>Array of decoding device capabilities found on the device.</returns>
        public static DcdDeviceCap[] EnumDevices() {
            // There are nine slots, one per position. DcdHandle opens slot i as driver
            // "DCD(i+1):", so slot 0 maps to "DCD1:" and slot 8 to "DCD9:". Slots start at zero
            // before the native call.
            int[] deviceIDs = new int[9];
            DcdDeviceCap[] devCap = null;

            // On failure the method returns null rather than an empty array, so callers must test
            // for null before indexing.
            if (DcdWrapApi.VALRIVIA_DcdEnumDevices(deviceIDs)) {
                devCap = new DcdDeviceCap[deviceIDs.Length];
                for (int i = 0; i < deviceIDs.Length; i++) {
                    // Each driver value is reinterpreted as capability flags, and DcdHandle
                    // matches requested capabilities against these bits.
                    devCap[i] = (DcdDeviceCap)deviceIDs[i];
                }
            }
            return devCap;
        }

        /// <summary>
        /// Returns the current OCR firmware template. If an error occurs while retrieving the current OCR template, this method returns null.
        /// </summary>
        /// <returns>Copy of the current OCR template data.</returns>
        public static DcdOcrTemplate GetOcrTemplate() {
            return DcdWrapApi.VALRIVIA_DcdGetOCRTemplate();
        }

        /// <summary>
        /// Sets the internal OCR firmware template.
        /// </summary>
        /// <param name="ocrTemplate">OCR template object.</param>
        /// <returns>A Boolean indicating if the internal OCR template was successfully set.</returns>
        public static bool SetOcrTemplate(DcdOcrTemplate ocrTemplate) {
            return DcdWrapApi.VALRIVIA_DcdSetOCRTemplate(ocrTemplate);
        }

        /// <summary>
        /// Gets the current TX power setting.
        /// </summary>
        /// <returns>Returns an int value representing the TX Power setting.</returns>
        public static int GetRfidAntennaTX(int nAntennaTX) {
            // The argument is passed unchanged to the RFID wrapper and does not go through a
            // decoder handle.
            return RfidWrapApi.GetAntennaTX(nAntennaTX);
        }

        /// <summary>
        /// Gets the current RX sensitivity level.
        /// </summary>
        /// <returns>Returns an int value representing the RX Sensitivity level.</returns>
        public static int GetRfidAntennaRX(int nAntennaRX) {
            return RfidWrapApi.GetAntennaRX(nAntennaRX);
        }
    }
}
