/*
 * SOAP-encoded record for one webpage, returned alone by get and in arrays by fetch and
 * ResultSetData: id, name, server URL, numeric type, subtype and creation time.
 */
using Com.Zaltetia.Xpro.Api;
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Webpage
{
    [System.Xml.Serialization.SoapTypeAttribute("WebpageData", "http://webpage.apiservice.xpro.zaltetia.com")]
    public class WebpageData
    {

        public int id;

        public string name;

        public string serverUrl;

        public int type;

        public string subType;

        public TDatetime creationDate;
    }
}
