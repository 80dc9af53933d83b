/*
 * Holds five counters from exporting records to braraVio: activities inserted and already
 * existing, processes inserted and already existing, and recipients missing in braraVio. Results
 * are summed into a running total.
 */
namespace braraVio.Zaltetia.Adapter
{
    /// <summary>
    /// Ergebnisinformationen einer Datensatzexportierung nach braraVio
    /// </summary>
    class WrittenSendDataItemResultInfo
    {
        /// <summary>
        /// Leaves every counter at zero, so the instance can start a running total that
        /// AddWriteSendDataItemResultInfo adds to.
        /// </summary>
        public WrittenSendDataItemResultInfo()
        {
        }

        public WrittenSendDataItemResultInfo(int insertedActivities, int existingActivities, int insertedProcesses, int existingProcesses, int missingBraravioRecipients)
        {
            InsertedActivities = insertedActivities;
            ExistingActivities = existingActivities;
            InsertedProcesses = insertedProcesses;
            ExistingProcesses = existingProcesses;
            MissingBraravioRecipients = missingBraravioRecipients;
        }

        public int InsertedActivities { get; set; }
        public int ExistingActivities { get; set; }
        public int InsertedProcesses { get; set; }
        public int ExistingProcesses { get; set; }
        public int MissingBraravioRecipients { get; set; }

        /// <summary>
        /// Adds each of the five counters of the given result to the matching counter here and
        /// leaves the argument unchanged. For example, a total of 2 inserted activities plus a
        /// result with 3 becomes 5.
        /// </summary>
        public void AddWriteSendDataItemResultInfo(WrittenSendDataItemResultInfo writeSendDataItemResultInfo)
        {
            InsertedActivities += writeSendDataItemResultInfo.InsertedActivities;
            ExistingActivities += writeSendDataItemResultInfo.ExistingActivities;
            InsertedProcesses += writeSendDataItemResultInfo.InsertedProcesses;
            ExistingProcesses += writeSendDataItemResultInfo.ExistingProcesses;
            MissingBraravioRecipients += writeSendDataItemResultInfo.MissingBraravioRecipients;
        }
    }
}
