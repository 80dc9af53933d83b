/*
 * Builds and activates an NLog configuration that sends output from every logger to a size-rolled
 * CSV file under Logs\ZaltetiaAdapter, beside the braraVio database file.
 */
namespace braraVio.Zaltetia.Adapter
{
    using System.IO;
    using NLog;
    using NLog.Config;
    using NLog.Targets;
    using NLog.Layouts;

    internal class NLogConfig
    {
        public ViewModel viewModel;

        public NLogConfig(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        internal void CreateNLogConfig()
        {
            // Precondition: the view model's OrgApplication and its Database must already be set,
            // or this line throws.
            var localDatabasePath = viewModel.OrgApplication.Database.FileName;

            var logFilePath = Path.Combine(Path.GetDirectoryName(localDatabasePath), "Logs", "ZaltetiaAdapter", "Logfile.txt");
            // With Sequence numbering, {#####} becomes the archive number padded to five digits,
            // e.g. Logfile00003.txt.
            var archiveLogFilePath = Path.Combine(Path.GetDirectoryName(localDatabasePath), "Logs", "ZaltetiaAdapter", "archived", "Logfile{#####}.txt");

            var cfg = new LoggingConfiguration();

            // KeepFileOpen false with ConcurrentWrites lets several processes append to one file;
            // past 50 archives, the oldest are deleted.
            var fileTarget = new FileTarget("target1")
            {
                FileName = logFilePath,
                ArchiveFileName = archiveLogFilePath,

                // If the file reaches a certain size, create an archived copy and start logging the next one.
                ArchiveAboveSize = 10000000, // ~10 MB

                ArchiveNumbering = ArchiveNumberingMode.Sequence,
                ConcurrentWrites = true,
                KeepFileOpen = false,
                MaxArchiveFiles = 50
            };

            var csvLayout = new CsvLayout();
            csvLayout.Columns.Add(new CsvColumn("time", "${longdate}"));
            csvLayout.Columns.Add(new CsvColumn("level", "${level}"));
            csvLayout.Columns.Add(new CsvColumn("callsite", "${callsite}"));
            csvLayout.Columns.Add(new CsvColumn("threadid", "${threadid}"));
            csvLayout.Columns.Add(new CsvColumn("message", "${message}"));
            csvLayout.Columns.Add(new CsvColumn("exception", "${exception}"));
            fileTarget.Layout = csvLayout;
            cfg.AddTarget(fileTarget);
            // "*" matches every logger name, but the LogManager.GlobalThreshold set by the view
            // model still filters what is written.
            cfg.AddRuleForAllLevels(fileTarget, "*");
            // Activate the configuration.
            LogManager.Configuration = cfg;
        }
    }
}
