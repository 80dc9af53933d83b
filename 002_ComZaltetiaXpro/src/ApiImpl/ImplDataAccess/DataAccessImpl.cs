/*
 * Hands out data accessors that all share the session passed to the constructor; each call builds
 * a new accessor, and the two link getters differ only in passing false or true.
 */
using Com.Zaltetia.Xpro.Api.DataAccess;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplDataAccess
{
    class DataAccessImpl : DataAccess
    {
        private AbstractSession sc;

        public DataAccessImpl(AbstractSession sc)
        {
            this.sc = sc;
        }

        public ClickData GetClickData()
        {
            return new ClickDataImpl(sc);
        }

        public LinkData GetLinkData()
        {
            return new LinkDataImpl(sc, false);
        }

        public LinkData getLinkDataWithNewLinkType()
        {
            return new LinkDataImpl(sc, true);
        }
    }
}
