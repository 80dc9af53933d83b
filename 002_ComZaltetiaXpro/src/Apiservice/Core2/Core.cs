/*
 * Data transfer types for the core SOAP service, mapped to XML types in one shared namespace. The
 * holder classes pair a result with an ExceptionDesc, so a failure travels inside the response
 * instead of as a fault. Subscription entries keep their attribute values in one array per data
 * type, the same layout that AttrGetter reads from ClickDTO.
 */
using System;

namespace Com.Zaltetia.Xpro.Apiservice.Core2
{


using SoapElementAttribute = System.Xml.Serialization.SoapElementAttribute;
using SoapTypeAttribute = System.Xml.Serialization.SoapTypeAttribute;

/// <summary>
/// SoapType sets the XML type name and namespace the serializer uses; renaming the class leaves the
/// wire name unchanged.
/// </summary>
[SoapType("UserDTO", "http://core.apiservice.xpro.zaltetia.com")]
public class UserDTO
{
  public string username;
  public string realname;
  public string description;
  public string email;
  public System.DateTime creationdate;
}

[SoapType("ServerTimeDTO", "http://core.apiservice.xpro.zaltetia.com")]
public class ServerTimeDTO
{
  public Com.Zaltetia.Xpro.Api.TDatetime dateTime;
  public int gmtOffset;
  public int dstOffset;
  public string timeZone;
}


[SoapType("ByteReadResult", "http://core.apiservice.xpro.zaltetia.com")]
public class ByteReadResult
{
  /// <summary>
  /// Marked base64Binary, so the serializer writes the byte array as a base64 string in the
  /// message.
  /// </summary>
  [SoapElement(DataType = "base64Binary")]
  public byte[] b;
  public bool closed;
  public ExceptionDesc excDesc;
}

[SoapType("ExceptionDesc", "http://core.apiservice.xpro.zaltetia.com")]
public class ExceptionDesc
{
  public int type;
  public string msg;
}


/// <summary>
/// Carries only the error description, for operations that return no value.
/// </summary>
[SoapType("VoidHolder", "http://core.apiservice.xpro.zaltetia.com")]
public class VoidHolder
{
  public ExceptionDesc excDesc;
}

[SoapType("BoolHolder", "http://core.apiservice.xpro.zaltetia.com")]
public class BoolHolder
{
  public bool value;
  public ExceptionDesc excDesc;
}

[SoapType("IntHolder", "http://core.apiservice.xpro.zaltetia.com")]
public class IntHolder
{
  public int value;
  public ExceptionDesc excDesc;
}

[SoapType("LoginData", "http://core.apiservice.xpro.zaltetia.com")]
public class LoginData
{
  public string sessionId;
  public string[] propKeys;
  public Com.Zaltetia.Xpro.Api.TInteger[] propValues;
  public ExceptionDesc excDesc;
}

[SoapType("SubscriptionEntryDTO", "http://core.apiservice.xpro.zaltetia.com")]
public class SubscriptionEntryDTO
{
  public int entryId;
  public int type;
  public int listId;
  public string logMsg;
  public string email;
  public Com.Zaltetia.Xpro.Api.TDatetime logDate;
  public int recipientId;
  public int recipientState;
  /// <summary>
  /// Values are grouped by data type, one array per type. An attribute's position is an index into
  /// the array for its own type, not into a shared list.
  /// </summary>
  public TString[] stringData;
  public Com.Zaltetia.Xpro.Api.TBoolean[] booleanData;
  public Com.Zaltetia.Xpro.Api.TInteger[] integerData;
  public Com.Zaltetia.Xpro.Api.TDouble[] doubleData;
  public Com.Zaltetia.Xpro.Api.TDate[] dateData;
  public Com.Zaltetia.Xpro.Api.TTime[] timeData;
  public Com.Zaltetia.Xpro.Api.TDatetime[] datetimeData;
}

[SoapType("SubscriptionEntryRowSetData", "http://core.apiservice.xpro.zaltetia.com")]
public class SubscriptionEntryRowSetData
{
  public string remoteRefId;
  public int rowCount;
  /// <summary>
  /// Per-type indices sent alongside the rows, comparable to AttrGetter.typedIndex, for locating
  /// values in the typed arrays of each entry.
  /// </summary>
  public int[] typedIndices;
  public SubscriptionEntryDTO[] data;
}
}
