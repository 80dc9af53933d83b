/*
 * Carries one progress update: Maximum sets the bar's range and Value sets its position.
 */
namespace braraVio.Zaltetia.Adapter.ReportMessageClass
{
    public class ProgbarReportMessage
    {
        public int Maximum { get; set; }
        public int Value { get; set; }
    }
}
