/*
 * Selects mailings per list context and state filter, optionally with an order attribute, an order
 * type and a free filter string. It also creates or clones mailings and hands out the obsolete
 * renderers.
 */
using System;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Mail;
using Com.Zaltetia.Xpro.Api.Recipient;

namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface MailingManager : BOManager {
	
		/// <summary>
		/// Each Select overload adds parameters to the one before it, and all of them take
		/// stateFilter and the order values as plain ints.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet Select(ListContext listContext, int stateFilter);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet Select(ListContext listContext, int stateFilter, int orderAttribute, int orderType);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		BOResultSet Select(ListContext listContext, int stateFilter, string filter, int orderAttribute, int orderType);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Mailing CreateMailing(ListContext listContext);
		
		[System.Obsolete (@"As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
		[System.Runtime.InteropServices.ComVisible(true)]
		MailingRenderer CreateRenderer();
		
		[System.Obsolete (@"As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
		MailingRenderer CreateRendererForTestRecipient();

		/// <summary>
		/// Takes a source mailing id and a ListContext and returns a Mailing; unlike the other
		/// members, its name is lowercase.
		/// </summary>
		Mailing cloneMailing (int mailingId, ListContext lc);
	}
}
