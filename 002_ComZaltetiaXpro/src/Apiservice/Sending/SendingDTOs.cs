namespace Com.Zaltetia.Xpro.Apiservice.Sending {
    using System.Xml.Serialization;
    using Com.Zaltetia.Xpro.Api;
    
    
    /// <summary>
    /// One sending of a mailing. state and mailingType are the numeric ids of SendingState and
    /// SendingMailingType.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("SendingData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class SendingData {
        public long id;
        public int mailingId;
        public int listId;
        public TDatetime startDate;
        public TDatetime endDate;
        public TDatetime modificationDate;
        public int state;
        public int mailingType;
        public long totalSize;
        public bool protocolDeleted;
        public bool mailingDeleted;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class ResultSetData {
        public string remoteRefId;
        public int size;
        public SendingData[] data;
    }
    
    /// <summary>
    /// One recipient's row of a sending; state is the numeric id of IndividualSendingState.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("IndividualSendingData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class IndividualSendingData {
        public int recipientId;
        public bool bounced;
        public bool opened;
        public bool clicked;
        public int state;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("IndividualSendingRowSetData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class IndividualSendingRowSetData {
        public string remoteRefId;
        public int rowCount;
        public long sendingId;
        public IndividualSendingData[] data;
    }
    
    /// <summary>
    /// An individual sending row plus the recipient's state and the requested attribute values,
    /// one array per value type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("SendingRecipientData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class SendingRecipientData {
        public int recipientId;
        public bool bounced;
        public bool opened;
        public bool clicked;
        public int state;
        public int recipientState;
        public TString[] stringData;
        public TBoolean[] booleanData;
        public TInteger[] integerData;
        public TDouble[] doubleData;
        public TDate[] dateData;
        public TTime[] timeData;
        public TDatetime[] datetimeData;
    }
    
    /// <summary>
    /// typedIndices gives, for each requested attribute, its index within the array of its type.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("SendingRecipientRowSetData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class SendingRecipientRowSetData {
        public string remoteRefId;
        public int rowCount;
        public long sendingId;
        public SendingRecipientData[] data;
        public int[] typedIndices;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("SendingReportData", "http://sending.apiservice.xpro.zaltetia.com")]
    public class SendingReportData {
        public int openedCount;
        public int clickedCount;
        public int sentCountIncludingBounces;
        public int sentCountExcludingBounces;
        public int bouncedCount;
        public int notSentCount;
        public long averageMailSize;
    }
}
