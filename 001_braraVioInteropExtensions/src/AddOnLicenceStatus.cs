/*
 * Describes the outcome of an add-on licence check as independent flags, plus the COM exception
 * behind it if there was one. Each static preset builds a fresh instance with one flag set.
 * IsValid is therefore false, and IsInvalid true, for every preset except Valid, including Demo
 * and Expired. Code outside the assembly can only read the flags.
 */
using System;

namespace braraVio.Interop.Extensions
{
    public sealed class AddOnLicenceStatus
    {
        internal static AddOnLicenceStatus Valid
        {
            get { return new AddOnLicenceStatus() { IsValid = true }; }
        }

        internal static AddOnLicenceStatus Invalid
        {
            get { return new AddOnLicenceStatus() { IsValid = false }; }
        }

        internal static AddOnLicenceStatus NotActivatedForUser
        {
            get { return new AddOnLicenceStatus() { IsNotActivatedForUser = true }; }
        }

        internal static AddOnLicenceStatus Demo
        {
            get { return new AddOnLicenceStatus() { IsDemo = true }; }
        }

        internal static AddOnLicenceStatus Expired
        {
            get { return new AddOnLicenceStatus() { IsExpired = true }; }
        }

        internal AddOnLicenceStatus()
        {
        }

        public bool IsValid { get; internal set; }

        public bool IsInvalid { get { return IsValid == false; } }
        public bool IsDemo { get; internal set; }

        public bool IsExpired { get; internal set; }

        public bool IsNotActivatedForUser { get; internal set; }

        public Exception Exception { get; internal set; }
    }
}
