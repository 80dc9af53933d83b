/*
 * Reads a table's properties to decide where documents go and to build labelling expressions. The
 * save location comes from SaveDocumentInDatabase. The external folder comes from an expression
 * property, else a constant path, resolved against the folder of the database file and created on
 * disk. The file name comes from another expression evaluated by the database parser. The record
 * label and record type getters each build a ParserRequest, fall back to a fixed expression when
 * the configured one is missing or fails its check, and evaluate it to a string.
 */
using braraVio.Interop.DbServer;
using System;
using System.IO;

namespace braraVio.Interop.Extensions
{
    public static class TableExtensions
    {
        /// <summary>
        /// TryReadProperty overwrites the initial value, so a missing property, or one not stored
        /// as a string, leaves null; null fails to parse and means External. Example: "true" or
        /// "TRUE" gives Internal, while "yes" gives External.
        /// </summary>
        public static SaveLocations GetDocumentSaveLocation(this Table table)
        {
            var store = false;
            var result = "True";
            var success = table.Properties.TryReadProperty(PropertyNames.SaveDocumentInDatabase, out result);
            success = bool.TryParse(result, out store);
            if (!success) store = false;

            if (store)
                return SaveLocations.Internal;
            else
                return SaveLocations.External;
        }

        /// <summary>
        /// Throwing wrapper over the Try lookup; on failure it raises ApplicationException naming
        /// the property to check.
        /// </summary>
        public static string GetExternalDocumentName(this Table table)
        {
            var name = string.Empty;
            var success = table.TryGetExternalDocumentNameWithoutExtension(out name);

            if (success)
                return name;
            else
            {
                var message = "Unable to determine file name. Property OrgDataLinkedDocDefaultFilePrq is not set or valid.";
                throw new ApplicationException(message);
            }
        }

        /// <summary>
        /// The parser belongs to the table's grandparent. A missing property, a failed check or any
        /// exception returns false with an empty name.
        /// </summary>
        public static bool TryGetExternalDocumentNameWithoutExtension(this Table table, out string name)
        {
            try
            {
                var parser = table.Parent.Parent.Parser;
                var nameExpression = string.Empty;
                var success = table.Properties.TryReadProperty(PropertyNames.OrgDataLinkedDocDefaultFilePrq, out nameExpression);
                if (success)
                {
                    var index = 0;
                    var checkResult = parser.CheckExpression(nameExpression, out index);
                    // Only negative check results are evaluated, as in the path lookup.
                    if (checkResult < 0)
                    {
                        var request = parser.CreateRequest(nameExpression, OrgDbCreateRequestEnum.OrgDbCreateRequestEnum_STRING);
                        name = request.Evaluate(OrgDbFieldEvalModesEnum.OrgDbFieldEvalModeEnum_Raw) as string;
                        return true;
                    }
                }
                name = string.Empty;
                return false;
            }
            catch (Exception)
            {
                name = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Builds the extensionless target for an external copy by joining the resolved folder with
        /// the evaluated name. Example: folder D:\Docs\Orders and name Order-17 give
        /// D:\Docs\Orders\Order-17. Normalize here is Unicode normalization, not path cleanup.
        /// </summary>
        public static string GetExternalDocumentFullnameWithoutExtension(this Table table)
        {
            var result = false;

            try
            {
                var path = string.Empty;
                result = table.TryGetExternalDocumentPath(out path);

                if (!result)
                {
                    var message = "No valid external document path found. Check table properties OrgDataLinkedDocDefaultPathPrq and/or OrgDataLinkedDocDefaultPath.";
                    ExceptionHelper.Throw<ApplicationException>(message);
                }

                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);

                var name = string.Empty;
                result = table.TryGetExternalDocumentNameWithoutExtension(out name);

                if (!result)
                {
                    var message = "No valid external document name found. Check table property OrgDataLinkedDocDefaultFilePrq.";
                    ExceptionHelper.Throw<ApplicationException>(message);
                }

                var fullName = Path.Combine(path, name).Normalize();
                return fullName;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The request property wins; the constant is consulted only when the request yields
        /// nothing. A relative result is anchored at the folder of the database file, and that
        /// folder is created, so a true return means the directory exists. Example: constant Docs
        /// with database C:\Org\main.db gives C:\Org\Docs. Any exception returns false with an
        /// empty path.
        /// </summary>
        public static bool TryGetExternalDocumentPath(this Table table, out string path)
        {
            try
            {
                var database = table.Parent.Parent;
                var success = table.TryGetExternalDocumentPathByRequest(out path);
                if (!success)
                    success = table.TryGetExternalDocumentPathByConstant(out path);

                if (string.IsNullOrEmpty(path))
                {
                    path = string.Empty;
                    return false;
                }

                path = database.MapPathToDatabase(path);
                IO.Path.EnsureDirectoryExistence(path);
                return true;
            }
            catch (Exception)
            {
                path = string.Empty;
                return false;
            }
        }

        public static string GetExternalDocumentPath(this Table table)
        {
            var path = string.Empty;
            var success = table.TryGetExternalDocumentPath(out path);

            if (success)
                return path;
            else
            {
                var message = "Unable to determine file path. Neither property OrgDataLinkedDocDefaultPathPrq, nor property OrgDataLinkedDocDefaultPath is set or valid.";
                throw new ApplicationException(message);
            }
        }

        /// <summary>
        /// Reads the plain path; a missing, non-string or empty value returns false.
        /// </summary>
        static bool TryGetExternalDocumentPathByConstant(this Table table, out string path)
        {
            var property = string.Empty;
            var success = table.Properties.TryReadProperty(PropertyNames.OrgDataLinkedDocDefaultPath, out property);

            if (string.IsNullOrEmpty(property))
            {
                path = string.Empty;
                return false;
            }

            path = property;
            return true;
        }

        /// <summary>
        /// Evaluates the expression only when its check result is negative, and treats a null or
        /// empty evaluation as no path.
        /// </summary>
        static bool TryGetExternalDocumentPathByRequest(this Table table, out string path)
        {
            var value = string.Empty;
            var parser = table.Parent.Parent.Parser;

            var success = table.Properties.TryReadProperty(PropertyNames.OrgDataLinkedDocDefaultPathPrq, out value);
            if (success && !string.IsNullOrEmpty(value))
            {
                var index = 0;
                var checkResult = parser.CheckExpression(value, out index);
                if (checkResult < 0)
                {
                    var request = parser.CreateRequest(value, OrgDbCreateRequestEnum.OrgDbCreateRequestEnum_STRING);
                    path = request.Evaluate(OrgDbFieldEvalModesEnum.OrgDbFieldEvalModeEnum_Raw) as string;
                    if (string.IsNullOrEmpty(path))
                    {
                        path = string.Empty;
                        return false;
                    }
                    return true;
                }
            }

            path = string.Empty;
            return false;
        }

        /// <summary>
        /// Evaluates the label request in raw mode; a result that is not a string comes back as
        /// null.
        /// </summary>
        public static string GetRecordLabel(this Table table)
        {
            return table.GetRecordLabelPrq().Evaluate(OrgDbFieldEvalModesEnum.OrgDbFieldEvalModeEnum_Raw) as string;
        }

        /// <summary>
        /// Unlike the path and name lookups, ItemExpression is used only if its check returns
        /// exactly -1. A missing or failing expression falls back to the fail-safe request.
        /// </summary>
        public static ParserRequest GetRecordLabelPrq(this Table table)
        {
            var itemLabelPrq = string.Empty;
            var parser = table.Parent.Parent.Parser;

            if (!table.Properties.IsItem("ItemExpression")) return (!string.IsNullOrEmpty(itemLabelPrq)) ? parser.CreateRequest(itemLabelPrq, OrgDbCreateRequestEnum.OrgDbCreateRequestEnum_EXPR) : table.GetFailSafeRecordLabelPrq();
            itemLabelPrq = table.Properties["ItemExpression"].Value as string;

            int index;

            if (parser.CheckExpression(itemLabelPrq, out index) != -1)
                itemLabelPrq = string.Empty;

            return (!string.IsNullOrEmpty(itemLabelPrq)) ? parser.CreateRequest(itemLabelPrq, OrgDbCreateRequestEnum.OrgDbCreateRequestEnum_EXPR) : table.GetFailSafeRecordLabelPrq();
        }

        public static ParserRequest GetFailSafeRecordLabelPrq(this Table table)
        {
            var itemLabelPrq = string.Empty;
            var parser = table.Parent.Parent.Parser;

            // With fields, the label is TableName->FirstFieldName, for example Orders->Id; with no
            // fields it is the empty string literal "".
            itemLabelPrq = table.Fields.Count > 0 ? table.Name + "->" + table.Fields[0].Name : "\"\"";

            return parser.CreateRequest(itemLabelPrq, OrgDbCreateRequestEnum.OrgDbCreateRequestEnum_EXPR);
        }

        /// <summary>
        /// Gives Datensatz when the table names no record type, as traced in GetRecordTypePrq.
        /// </summary>
        public static string GetRecordType(this Table table, string defaultValue = "Datensatz")
        {
            return table.GetRecordTypePrq(defaultValue).Evaluate(OrgDbFieldEvalModesEnum.OrgDbFieldEvalModeEnum_Raw) as string;
        }

        /// <summary>
        /// ItemNamePrq takes precedence and is used as an expression only if its check returns
        /// exactly -1; if it is present but fails, ItemName is not consulted. Otherwise ItemName is
        /// wrapped in quotes as a literal. Example: ItemName Order becomes "Order". With neither
        /// property, defaultValue is quoted the same way.
        /// </summary>
        public static ParserRequest GetRecordTypePrq(this Table table, string defaultValue = "Datensatz")
        {
            var itemCaption = string.Empty;
            int index = 0;
            var parser = table.Parent.Parent.Parser;

            if (table.Properties.IsItem("ItemNamePrq"))
            {
                itemCaption = table.Properties["ItemNamePrq"].Value as string;

                if (parser.CheckExpression(itemCaption, out index) != -1)
                    itemCaption = string.Empty;
            } else if (table.Properties.IsItem("ItemName"))
                itemCaption = "\"" + table.Properties["ItemName"].Value?.ToString() + "\"";

            if (string.IsNullOrEmpty(itemCaption))
                itemCaption = "\"" + defaultValue + "\"";

            return parser.CreateRequest(itemCaption, OrgDbCreateRequestEnum.OrgDbCreateRequestEnum_EXPR);
        }
    }
}
