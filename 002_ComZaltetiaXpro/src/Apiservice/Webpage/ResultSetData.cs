/*
 * SOAP-encoded result of every select call: a reference string, a size, WebpageData rows and an
 * int array.
 */
using System.Xml.Serialization;

namespace Com.Zaltetia.Xpro.Apiservice.Webpage
{
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://webpage.apiservice.xpro.zaltetia.com")]
    public class ResultSetData
    {

        public string remoteRefId;

        public int size;

        public WebpageData[] data;

        public int[] typedIndices;
    }
}
