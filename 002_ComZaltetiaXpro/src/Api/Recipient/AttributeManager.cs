namespace Com.Zaltetia.Xpro.Api.Recipient
{
	using System;
	using System.Collections.Generic;

	/// <summary>Manager class for recipient attributes. Use this interface
	/// to create, rename or remove recipient attributes.</summary>
	/// <seealso cref="AttributeType"/>
	/// <seealso cref="Attr"/>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface AttributeManager {
		/// <summary>Creates a new recipient attribute. The passed attritibute name 
		/// has to be unique at recipient data table level; otherwise an 
		/// <see cref="AttributeExistsException"/> is thrown.
		/// Newly created attributes are always visible at list level.
		/// For performance reasons you should not use the this 
		/// method frequently or in real time 
		/// e.g. while creating or updating a single recipient.</summary>
		/// <param name="attributeName">the desired attribute name
		/// depends on the currently used database connector; especially 
		/// the max. name length may be restricted.</param>
		/// <param name="dataType">sql data type of the new recipient attribute.
		/// </param>
		/// <param name="maxStringLenth">is only valid for <see cref="DataType.STRING"/>. This parameter defines the maximum length
		/// for a string-attribute. Please notice that setting this value 
		/// too large could have performance and disk capacity side 
		/// effects. This value must be greater than zero and depends on 
		/// the used database management system.</param>
		/// <returns>id of the newly created recipient attribute.</returns>
		/// <exception cref="AttributeExistsException">In case of an already existing attribute
		/// with the same name.</exception>
		/// <exception cref="AttrNameTooLongException">In case of invalid column length value.</exception>
		/// <exception cref="AttributeHandlerException">In case of low level persistence problems.</exception>
		/// <exception cref="InvalidAttributeNameException">If attributeName already exists for an attribute
		/// in this or at any other list level.</exception>
		/// <exception cref="InvalidAttributeNameException">If the name is equal to a keyword.</exception>
		[System.Runtime.InteropServices.ComVisible(true)]
		int Create (String attributeName, DataType dataType, int maxStringLenth);

		/// <summary>Renames a given recipient attribute. The passed attritibute name has
		/// to be unique at recipient data table level; otherwise an 
		/// <see cref="AttributeExistsException"/> is thrown.</summary>
		/// <param name="attribute">the attribute to be renamed.</param>
		/// <param name="attributeName">the new name of the attribute.</param>
		/// <returns>true if renaming is allowed; false otherwise.</returns>
		/// <exception cref="AttributeExistsException">If attributeName already exists for an attribute in this or at any other list level.</exception>
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Rename (Attr attribute, String attributeName);

		/// <summary>Removes a recipient attribute. Recipient attributes which have been
		/// set up by default and system attributes which have been disabled, can
		/// not be removed.</summary>
		/// <param name="attribute">the recipient attribute to be removed.</param>
		/// <returns>true if it is allowed to remove; false otherwise.</returns>
		/// <exception cref="AttributeHandlerException">In case of low level persistence problems.</exception>
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Remove (Attr attribute);
		/// <summary>
		/// The members below have no explicit COM attribute. The List and Dictionary overloads use
		/// generic types, which COM cannot consume.
		/// </summary>
		bool IsAttributeVisibleInList (Com.Zaltetia.Xpro.Api.Recipient.Attr attribute, int listId);
		/// <summary>
		/// The result is keyed by Attr instances. Lookups depend on the implementation's
		/// Equals/GetHashCode, otherwise only the same instances match.
		/// </summary>
		Dictionary<Com.Zaltetia.Xpro.Api.Recipient.Attr, bool> AreAttributesVisibleInList (List<Com.Zaltetia.Xpro.Api.Recipient.Attr> attributes, int listId);
		void SetAttributeListVisibility(Attr attribute, int listId, bool visible);
		
		/// <summary>
		/// The list overloads change visibility for many attributes in one call instead of one call
		/// per attribute.
		/// </summary>
		void SetAttributeListVisibility (List<Com.Zaltetia.Xpro.Api.Recipient.Attr> attributes, int listId, bool visible);
		/// <summary>
		/// Global visibility is separate from per-list visibility set with
		/// SetAttributeListVisibility.
		/// </summary>
		void SetGlobalAttributeVisibility(Attr attribute, bool visible);
		void SetGlobalAttributeVisibility (List<Com.Zaltetia.Xpro.Api.Recipient.Attr> attributes, bool visible);
	}
}
