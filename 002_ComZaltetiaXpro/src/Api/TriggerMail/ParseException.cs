/*
 * Exception holding all RenderErrors found while parsing; it passes them to the Rendering base
 * type and exposes them to COM through an index accessor and a count.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.TriggerMail {
    [Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ParseException : Rendering.ParseException {

        protected RenderError[] errors;

        public ParseException(RenderError[] errors)
            : base(errors) {
            // The array is kept by reference, not copied, so later changes the caller makes to it
            // show through GetError.
            this.errors = errors;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public RenderError GetError(int index) {
            // Valid indexes run from 0 to GetErrorCount() - 1; any other index throws
            // IndexOutOfRangeException.
            return errors[index];
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public int GetErrorCount() {
            return errors.Length;
        }
    }
}
