/*
 * Extension methods on the database object. They resolve relative paths against the folder of the
 * database file, turn an add-on licence lookup into an AddOnLicenceStatus, and rebuild a SQL
 * connection string from a whitelist of keys. The table extensions use MapPathToDatabase to anchor
 * configured document folders. None of the methods keep state of their own.
 */
using braraVio.Interop.DbServer;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
namespace braraVio.Interop.Extensions
{
    public static class DatabaseExtensions
    {
        /// <summary>
        /// These are the COM error codes that the licence check maps to statuses; any code not
        /// listed here yields an invalid status that carries the exception.
        /// </summary>
        const int ERR_COM_QUOTA = -2147217364;
        const int ERR_COM_VOLUME = -2147217357;
        const int ERR_COM_ALT = -2147217352;
        const int ERR_COM_PARAMETER = -2147217344;
        const int ERR_COM_INVALID = -2147217343;

        /// <summary>
        /// A path that Uri reads as relative is joined to the folder of database.FileName; anything
        /// else comes back unchanged. Example: FileName C:\Org\main.db with path Docs gives
        /// C:\Org\Docs. Normalize here is Unicode normalization, so '..' segments are not
        /// collapsed.
        /// </summary>
        public static string MapPathToDatabase(this Database database, string path)
        {
            var uri = new Uri(path, UriKind.RelativeOrAbsolute);

            if (!uri.IsAbsoluteUri)
            {
                var file = new FileInfo(database.FileName);
                return Path.Combine(file.DirectoryName, path).Normalize();
            }

            return path;
        }

        /// <summary>
        /// Full and Free database licences cover every add-on, so no add-on licence is looked up
        /// for them. Otherwise a missing licence entry means Demo and a successful Login means
        /// Valid. COM failures are mapped by error code below, and any other exception reaches the
        /// caller.
        /// </summary>
        public static AddOnLicenceStatus RequestAddOnLicenceStatus(this Database database, string addOnCode)
        {
            if (database.LicenseType == OrgDbLicenseEnum.OrgDbLicenseEnum_Full ||
                database.LicenseType == OrgDbLicenseEnum.OrgDbLicenseEnum_Free)
            {
                return AddOnLicenceStatus.Valid;
            }
            else
            {
                try
                {
                    var license = database.Licenses[addOnCode];
                    if (license == null)
                        return AddOnLicenceStatus.Demo;
                    license.Login();
                    return AddOnLicenceStatus.Valid;
                }
                catch (COMException e)
                {
                    // ERR_COM_QUOTA, ERR_COM_INVALID and any unlisted code give IsValid false with
                    // the exception attached; code 0 maps to Valid.
                    switch (e.ErrorCode)
                    {
                        case ERR_COM_QUOTA:
                            return new AddOnLicenceStatus() { IsValid = false, Exception = e };
                        case ERR_COM_VOLUME:
                            return new AddOnLicenceStatus() { IsNotActivatedForUser = true, Exception = e };
                        case ERR_COM_ALT:
                            return new AddOnLicenceStatus() { IsExpired = true, Exception = e };
                        case ERR_COM_PARAMETER:
                            return new AddOnLicenceStatus() { IsDemo = true, Exception = e };
                        case ERR_COM_INVALID:
                            return new AddOnLicenceStatus() { IsValid = false, Exception = e };
                        case 0:
                            return AddOnLicenceStatus.Valid;
                        default:
                            return new AddOnLicenceStatus() { IsValid = false, Exception = e };
                    }
                }

            }
        }

        /// <summary>
        /// Only SQL-backed databases are accepted; for any other type, ArgumentException is raised
        /// before the stored string is read. The output starts with Pooling=True and then keeps, in
        /// input order, only the five recognised keys that have non-blank values. Example: Data
        /// Source=srv;Provider=X;Password='a;b' becomes Pooling=True;Data
        /// Source=srv;Password='a;b';.
        /// </summary>
        public static string GetConnectionString(this Database database)
        {
            var builder = new System.Text.StringBuilder();
            if (database.TableType != OrgDbTableTypesEnum.OrgDbTableTypesEnum_Sql)
                throw new ArgumentException("database table type must be sql");

            var connectionstring = database.ConnectionString;
            builder.Append("Pooling=True;");

            // Pairs are split on ';' outside quotes and at their first '=', so a quoted value keeps
            // its ';' and any value its '='; the value text is passed on as it stands.
            var keys = Regex.Matches(connectionstring, "(?:\"[^\"]*\"|'[^']*'|[^;])+").Cast<Match>().Select(m => m.Value);
            foreach (var key in keys)
            {
                if (!string.IsNullOrWhiteSpace(key))
                {
                    var entry = key.Split(new[] { '=' }, 2);
                    if (entry.Length == 2)
                    {
                        if (!string.IsNullOrWhiteSpace(entry[0]) && !string.IsNullOrWhiteSpace(entry[1]))
                        {
                            // Keys are matched case-insensitively but exactly as they stand. A key
                            // with surrounding spaces therefore matches no case and is dropped,
                            // like an unknown key.
                            switch (entry[0].ToUpper())
                            {
                                case "PASSWORD":
                                    builder.AppendFormat("Password={0};", entry[1]);
                                    break;
                                case "USER ID":
                                    builder.AppendFormat("User ID={0};", entry[1]);
                                    break;
                                case "INITIAL CATALOG":
                                    builder.AppendFormat("Initial Catalog={0};", entry[1]);
                                    break;
                                case "DATA SOURCE":
                                    builder.AppendFormat("Data Source={0};", entry[1]);
                                    break;
                                case "INTEGRATED SECURITY":
                                    builder.AppendFormat("Integrated Security={0};", entry[1]);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return builder.ToString();
        }
    }
}
