/*
 * Gives each MailingType member a numeric id through an attribute.
 */
namespace Com.Zaltetia.Xpro.Api.GeneralMailing {

    class MailingTypeAttr : System.Attribute {

        internal MailingTypeAttr(int id) {
            Id = id;
        }

        public int Id { get; private set; }
    }

}
