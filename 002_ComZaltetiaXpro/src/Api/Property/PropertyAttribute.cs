namespace Com.Zaltetia.Xpro.Api.Property
{
  /// <summary> Enumeration of all available properties attributes. These attributes are either used to read or to
  /// update property data. </summary>
  [System.Runtime.InteropServices.ComVisible(true)]
  public enum PropertyAttribute
  {
    /// <summary> Identifier (1) for the value of a property.
    /// To be used when performing changes to this attribute! </summary>
    VALUE = 1
  }
}
