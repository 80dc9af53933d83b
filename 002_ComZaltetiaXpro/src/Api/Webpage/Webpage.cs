/*
 * Webpage business object exposing its name, server URL, integer type, string subtype and nullable
 * creation date.
 */
namespace Com.Zaltetia.Xpro.Api.Webpage
{
	using System;
	
	using ListContext = Com.Zaltetia.Xpro.Api.List.ListContext;
	
	public interface Webpage : BusinessObject
	{
		string GetName();
		string GetServerUrl();
		int GetType();
		String GetSubType();
		DateTime? GetCreationDate();
	}
}
