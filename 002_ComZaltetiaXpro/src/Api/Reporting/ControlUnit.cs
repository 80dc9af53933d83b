using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{

    /// <summary>
    /// A single control unit is the graphical area that's provided around a control in the GUI interface.
    /// So it's the root object for every control visualization and provides things like its title or description.
    /// </summary>
            [ComVisible(true)]
            public interface ControlUnit
            {
        /// <summary>
        /// Returns the visible title
        /// </summary>
        /// <returns>The title</returns>
        [ComVisible(true)]
        string GetTitle();

        /// <summary>
        /// Description of a Control
        /// </summary>
        [ComVisible(true)]
        Control GetControl(int index);

        /// <summary>
        /// Number of Controls
        /// </summary>
        [ComVisible(true)]
        int GetControlCount();
            }
}
