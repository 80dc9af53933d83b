/*
 * Wraps a UserDTO and exposes its username, email, real name, description and creation date
 * through getter methods, each reading the stored DTO's field when called.
 */
using System;
using System.Runtime.InteropServices;
using Com.Zaltetia.Xpro.Apiservice.Core2;

namespace Com.Zaltetia.Xpro.Api {
    [ComVisible(true)]
    public class User {
        private readonly UserDTO user;
        public User(UserDTO user){
            this.user = user;
        }

        public String GetUsername() {return user.username; }
        public String GetEMail() { return user.email; }
        public String GetRealName() { return user.realname; }
        public String GetDescription() { return user.description; }
        public DateTime GetCreationDate() { return user.creationdate; }
    }
}
