using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.SplitTest
{
    /**
* <p>A split test runs for several days. Instances of this class represent a running split test. A split test has one sending element for each mailing that participates.</p>
*
* @see Mailing
* @see SplitTestResults
* @see com.zaltetia.xpro.api.log
*/
    [ComVisible(true)]
    public interface SplitTest : BusinessObject
    {
        /**
        * <p>Returns the name of this split test.</p>
        *
        * @return The name of this split test.
        */
        [ComVisible(true)]
        string GetName();
    }
}
