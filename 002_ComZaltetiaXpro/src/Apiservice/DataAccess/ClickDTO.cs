/*
 * Carries one click record as a SOAP-encoded type: fixed click, link and recipient fields,
 * followed by arrays of extra values.
 */
using Com.Zaltetia.Xpro.Api;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.DataAccess
{
    [SoapType(TypeName="ClickDTO", Namespace= "http://dataaccess.apiservice.xpro.zaltetia.com")]
    public class ClickDTO
    {
        public int clickId;
        public TDatetime clickTimestamp;
        public TString remoteHost;
        public TString userAgent;
        public int linkId;
        public int recipientId;
        public int recipientState;
        /// <summary>
        /// Extra values are split into one array per value type, not kept as one mixed list.
        /// </summary>
        public TString[] stringData;
        public TBoolean[] booleanData;
        public TInteger[] integerData;
        public TDouble[] doubleData;
        public TDate[] dateData;
        public TTime[] timeData;
        public TDatetime[] datetimeData;
    }
}
