/*
 * Builds and installs a process-wide NLog configuration that writes CSV rows from every logger and
 * level to a log file beside the view model's database file, rolling it into numbered archives. It
 * needs OrgApplication.Database to be set first and replaces any earlier LogManager configuration.
 */
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;
using System.IO;

namespace braraVio.Zaltetia.Adapter
{
    internal class NLogConfig
    {
        public ViewModel viewModel;

        public NLogConfig(ViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        internal void CreateNLogConfig()
        {
            // For a database at C:\data\app.db the log goes to
            // C:\data\Logs\ZaltetiaAdapter\Logfile.txt.
            string logFile = Path.Combine(Path.GetDirectoryName(viewModel.OrgApplication.Database.FileName), "Logs", "ZaltetiaAdapter", "Logfile.txt");
            // With Sequence numbering, {#####} becomes a zero-padded counter, e.g.
            // Logfile00001.txt.
            string logArchive = Path.Combine(Path.GetDirectoryName(viewModel.OrgApplication.Database.FileName), "Logs", "ZaltetiaAdapter", "archived", "Logfile{#####}.txt");

            var config = new LoggingConfiguration();

            // The file rolls over above 10,000,000 bytes and at most 50 archives are kept.
            var fileTarget = new FileTarget("target1")
            {
                FileName = logFile,
                ArchiveFileName = logArchive,
                ArchiveAboveSize = 10000000,
                ArchiveNumbering = ArchiveNumberingMode.Sequence,
                ConcurrentWrites = true,
                KeepFileOpen = false,
                MaxArchiveFiles = 50
            };

            CsvLayout csvLogLayout = new CsvLayout();
            csvLogLayout.Columns.Add(new CsvColumn() { Name = "time", Layout = "${longdate}" }); //layout without  CONSOLE_COLOR
            csvLogLayout.Columns.Add(new CsvColumn() { Name = "level", Layout = "${level}" });
            csvLogLayout.Columns.Add(new CsvColumn() { Name = "callsite", Layout = "${callsite}" });
            csvLogLayout.Columns.Add(new CsvColumn() { Name = "threadid", Layout = "${threadid}" });
            csvLogLayout.Columns.Add(new CsvColumn() { Name = "message", Layout = "${message}" });
            csvLogLayout.Columns.Add(new CsvColumn() { Name = "exception", Layout = "${exception}" });
            fileTarget.Layout = csvLogLayout;
            config.AddTarget(fileTarget);
            // The "*" pattern matches every logger name.
            config.AddRuleForAllLevels(fileTarget, "*");

            LogManager.Configuration = config;
        }
    }
}
