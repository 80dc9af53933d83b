/*
 * Exception that pairs one email address with a single RenderError; it passes both to the
 * Rendering base exception and keeps the error in its own field so COM callers can read it through
 * GetError.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.TriggerMail {
    [Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BuildException : Rendering.BuildException {

        protected RenderError error;

        public BuildException(string emailAddress, RenderError error)
            : base(emailAddress, error) {
            this.error = error;
        }

        [System.Runtime.InteropServices.ComVisible(true)]
        public RenderError GetError() {
            return error;
        }
    }
}
