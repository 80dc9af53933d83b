using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{
    /// <summary>
    /// A config descriptor describes the visualisation of a particular report
    /// </summary>
    [ComVisible(true)]
    public interface ConfigDescriptor
    {
        /// <summary>
        /// returns a desciptive title, usually a human readable word or a short sentence
        /// </summary>
        /// <returns>human oriented readable title</returns>
        [ComVisible(true)]
        string GetTitle();

        /// <summary>
        /// The index runs from 0 to GetControlUnitCount() - 1.
        /// </summary>
        [ComVisible(true)]
        ControlUnit GetControlUnit(int index);
        /// <summary>
        /// Upper bound for the indices passed to GetControlUnit.
        /// </summary>
        [ComVisible(true)]
        int GetControlUnitCount();
    }
}
