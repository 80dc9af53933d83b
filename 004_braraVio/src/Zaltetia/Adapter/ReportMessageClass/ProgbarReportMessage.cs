/*
 * Carries a progress bar's Maximum and current Value from background workers to the view model.
 */
namespace braraVio.Zaltetia.Adapter.ReportMessageClass
{
    public class ProgbarReportMessage
    {
        public int Maximum { get; set; }
        public int Value { get; set; }

    }
}
