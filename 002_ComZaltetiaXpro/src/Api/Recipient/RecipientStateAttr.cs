using System;

namespace Com.Zaltetia.Xpro.Api.Recipient {
    /// <summary>
    /// Internal, so only this assembly can attach it. It carries the id that goes over the wire.
    /// </summary>
    class RecipientStateAttr : Attribute {

        internal RecipientStateAttr(int id) {
            Id = id;
        }

        public int Id { get; private set; }
    }

}
