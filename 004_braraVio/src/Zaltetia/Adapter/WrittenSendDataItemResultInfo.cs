/*
 * Counts inserted and existing activities and processes plus missing recipients, with the same
 * fields and summing as the write-result type. Because it is a separate type, the two cannot be
 * added to each other. An empty instance starts at zero and grows by merging per-item results.
 */
namespace braraVio.Zaltetia.Adapter
{
    internal class WrittenSendDataItemResultInfo
    {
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
        /// Merges another result by adding each of its five counters to this instance's. The
        /// argument stays unchanged, and passing null throws.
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
