/*
 * Declares the shared read and update surface for a recipient list: name, description, creation
 * time, per-feature switches, named properties and the list size. StandardListContext and
 * FilterListContext build on it, and each adds its own UpdateName.
 */
namespace Com.Zaltetia.Xpro.Api.List
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface ListContext : Com.Zaltetia.Xpro.Api.BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetName();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetDescription();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetCreationDatetime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateDescription(string desc);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool IsFeatureEnabled(Features featureId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool EnableFeature(Features featureId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool DisableFeature(Features featureId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Property.Property FindProperty(string propertyName);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet SelectProperties();
		
		/// <summary>
		/// Returns a ListSize, which carries both the count and its own creation datetime; the next
		/// overload adds a computeNew flag.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		ListSize GetListSize();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		ListSize GetListSize(bool computeNew);
	}
}
