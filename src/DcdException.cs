/*
 * Error type thrown by the decoder classes, with a default message or a caller's message and an
 * optional inner exception.
 */
namespace Terminal.API {
    using System;
    
    public sealed class DcdException : ApplicationException {
        public DcdException():
            base ("A decoder exception has occured.", null) {
        }

        public DcdException(string message):
            base (message, null) {
        }

        public DcdException(string message, Exception innerException):
            base(message, innerException) {
        }
    }
}
