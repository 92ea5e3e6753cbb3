namespace Terminal.API {
    using System;
    
    /// <summary>
    /// Thrown by the RFID classes when a tag report or a block of tag memory is malformed. The
    /// parameterless form uses a generic message.
    /// </summary>
    public sealed class RfidException : ApplicationException {
        public RfidException():
            base ("An RFID exception has occured.", null) {
        }

        public RfidException(string message):
            base (message, null) {
        }

        public RfidException(string message, Exception innerException):
            base(message, innerException) {
        }
    }
}
