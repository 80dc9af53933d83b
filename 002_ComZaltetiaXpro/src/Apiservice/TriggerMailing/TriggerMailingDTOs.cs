namespace Com.Zaltetia.Xpro.Apiservice.TriggerMailing {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetDataHolder", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class ResultSetDataHolder {
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.ResultSetData reultSet;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.UpdExcDesc updExcDesc;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class ResultSetData {
        /// <remarks/>
        public string remoteRefId;
        
        /// <remarks/>
        public int size;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TriggerMailingData[] data;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TriggerMailingData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class TriggerMailingData {
        /// <remarks/>
        public int id;

        /// <remarks/>
        public int mailingState;

        /// <remarks/>
        public int triggerState;

        /// <remarks/>
        public bool active;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.LockData @lock;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString subject;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString name;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime modDatetime;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime createDatetime;

        /// <remarks/>
        public int listContextId;

        /// <remarks/>
        public int featureId;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TInteger[] filterIds;

        /// <remarks/>
        public int filterConcatType;

        /// <remarks/>
        public int contentMailType;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.LazyData lazyData;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime escalationDatetime;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime deadlineDatetime;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TriggerDescriptor triggerDescriptor;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime nextSending;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("LockData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class LockData {
        /// <remarks/>
        public int userId;
        
        /// <remarks/>
        public bool foreignLock;
        
        /// <remarks/>
        public string userName;
        
        /// <remarks/>
        public string source;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime datetime;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("LazyData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class LazyData {
        /// <remarks/>
        public int id;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString replyToAddress;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString senderAddress;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TInteger priority;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString plainText;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString htmlText;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString xmlContent;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString plainTextXsl;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString htmlTextXsl;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TemplateStyle templateStyle;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TemplateStyle", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class TemplateStyle {
        /// <remarks/>
        public int templateId;
        
        /// <remarks/>
        public string style;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TriggerDescriptor", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class TriggerDescriptor {
        /// <remarks/>
        public int type;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime startDate;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TDatetime endDate;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.AttributeValueSetter[] attributeValueSetters;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TInteger attributeId;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TimeTriggerOffset offset;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TimeTriggerOffset columnModificator;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TriggerInterval interval;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("AttributeValueSetter", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class AttributeValueSetter {
        /// <remarks/>
        public int attributeId;
        
        /// <remarks/>
        public int type;
        
        /// <remarks/>
        public string expression;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TimeTriggerOffset", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class TimeTriggerOffset {
        /// <remarks/>
        public int type;
        
        /// <remarks/>
        public int unit;
        
        /// <remarks/>
        public int value;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TriggerInterval", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class TriggerInterval {
        /// <remarks/>
        public int intervalUnit;
        
        /// <remarks/>
        public int intervalCount;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TInteger[] dispatchIntervals;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TInteger day;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("UpdExcDesc", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class UpdExcDesc {
        /// <remarks/>
        public int type;
        
        /// <remarks/>
        public int source;
        
        /// <remarks/>
        public string msg;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("MailingExcDesc", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class MailingExcDesc {
        /// <remarks/>
        public int type;
        
        /// <remarks/>
        public int currentMailingState;
        
        /// <remarks/>
        public int currentTriggerState;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Api.TInteger[] legalState;
        
        /// <remarks/>
        public bool currentLock;
        
        /// <remarks/>
        public string msg;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("TriggerMailingDataHolder", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class TriggerMailingDataHolder {
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TriggerMailingData value;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.MailingExcDesc mailingExcDesc;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.UpdExcDesc updExcDesc;
        
        /// <remarks/>
        public bool lockReturn;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("HeaderData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class HeaderData {
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string value;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("AttachmentData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class AttachmentData {
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string contentType;
        
        /// <remarks/>
        public long size;
        
        /// <remarks/>
        public string streamId;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("BuildResult", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class BuildResult {
        /// <remarks/>
        public int resultType;
        
        /// <remarks/>
        public int mailType;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartHtmlText;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartPlainText;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartSubject;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartSender;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartRecipient;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartReplyTo;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString mailPartBounce;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.AttachmentData[] attachments;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.AttachmentData[] embeddedImages;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.HeaderData[] headers;
        
        /// <remarks/>
        public string errorEmail;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.RenderErrorData errors;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("RenderErrorData", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class RenderErrorData {
        /// <remarks/>
        public int errorType;
        
        /// <remarks/>
        public int mailPart;
        
        /// <remarks/>
        public int beginLine;
        
        /// <remarks/>
        public int endLine;
        
        /// <remarks/>
        public int beginColumn;
        
        /// <remarks/>
        public int endColumn;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TString[] msgArgs;
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("ParseResult", "http://triggermailing.apiservice.xpro.zaltetia.com")]
    public class ParseResult {
        /// <remarks/>
        public string remoteRefId;
        
        /// <remarks/>
        public int resultType;
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.TriggerMailing.RenderErrorData[] errors;
    }
}
