/*
 * Checks link types before use and throws ArgumentOutOfRangeException, naming the linkType
 * parameter, for LINK_TYPE_UNKNOWN.
 */
using System;
using Com.Zaltetia.Xpro.Api.DataAccess;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplDataAccess
{
    class DataAccessUtil
    {
        public void checkLinkTypeValid(LinkType linkType)
        {
            if (linkType == LinkType.LINK_TYPE_UNKNOWN)
                throw new ArgumentOutOfRangeException("linkType", "Invalid link type: " + linkType);
        }

        public void checkLinkTypesValid(LinkType[] linkTypes)
        {
            // A null or empty array passes; otherwise the first unknown entry throws and later
            // entries are never checked.
            if (linkTypes != null)
            {
                foreach (LinkType linkType in linkTypes)
                {
                    checkLinkTypeValid(linkType);
                }
            }
        }
    }
}
