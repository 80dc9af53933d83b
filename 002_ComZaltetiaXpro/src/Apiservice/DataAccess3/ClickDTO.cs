/*
 * Plain data class for one click record in SOAP-encoded XML, holding fixed fields for the click,
 * its link, recipient and sending, plus one array per value type for further values.
 */
using System.Xml;
using System.Xml.Serialization;






namespace Com.Zaltetia.Xpro.Apiservice.DataAccess3{
    /// <summary>
    /// SoapType sets the SOAP-encoded type name and namespace, so renaming the C# class leaves the
    /// name on the wire unchanged.
    /// </summary>
    [System.Xml.Serialization.SoapType("ClickDTO", "http://dataaccess3.apiservice.xpro.zaltetia.com")]
    public class ClickDTO
    {
        public int clickId;
        public global::Com.Zaltetia.Xpro.Api.TDatetime clickTimestamp;
        public global::Com.Zaltetia.Xpro.Apiservice.TString remoteHost;
        public global::Com.Zaltetia.Xpro.Apiservice.TString userAgent;
        public int linkId;
        public int recipientId;
        public int recipientState;
        public global::Com.Zaltetia.Xpro.Api.TLong sendingId;
        public global::Com.Zaltetia.Xpro.Apiservice.TString[] stringData;
        public global::Com.Zaltetia.Xpro.Api.TBoolean[] booleanData;
        public global::Com.Zaltetia.Xpro.Api.TInteger[] integerData;
        public global::Com.Zaltetia.Xpro.Api.TDouble[] doubleData;
        public global::Com.Zaltetia.Xpro.Api.TDate[] dateData;
        public global::Com.Zaltetia.Xpro.Api.TTime[] timeData;
        public global::Com.Zaltetia.Xpro.Api.TDatetime[] datetimeData;

    }
}
