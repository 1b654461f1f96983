/*
 * Wraps signing failures as a CoreException, carrying a Message and, optionally, the exception
 * that caused it.
 */
using System;

namespace evteto.vapi.dsig.json {
    /**
     * General signature exception
     */
    public class SignatureException : CoreException {

        public SignatureException(Message message)
                : base(message) {
        }

        public SignatureException(Message message, System.Exception cause)
                : base(message, cause) {
        }
    }
}
