/*
 * RenderError for the TriggerMail API that forwards all seven position and message values
 * unchanged to Rendering.RenderError and adds no members of its own.
 */
using System;

namespace Com.Zaltetia.Xpro.Api.TriggerMail {

    [Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class RenderError : Rendering.RenderError {

        public RenderError(int errorType, int mailPart, int beginLine, int endLine, int beginColumn, int endColumn, string[] msgArgs)
            : base(errorType, mailPart, beginLine, endLine, beginColumn, endColumn, msgArgs) {
        }
    }
}
