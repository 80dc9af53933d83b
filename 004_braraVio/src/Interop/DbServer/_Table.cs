/*
 * Embedded COM interface of a table, covering navigation, reading and writing records, marked
 * records, deletion and bulk reads of values. The navigation and write calls take OrgDbNavEnum
 * flags that default to NORMAL.
 */
using System;
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("AAC36741-4782-4029-951A-EAB885745F3B")]
    [TypeIdentifier]
    public interface _Table
    {
        [DispId(1610743815)] Fields Fields { get; }
        [DispId(1610743816)] Indexes Indexes { get; }
        [DispId(1610743821)] Table PrimaryMaster { get; }
        [DispId(1610743824)]
        void GoTop([In] OrgDbNavEnum Nav = OrgDbNavEnum.ORGDB_NAV_NORMAL);
        [DispId(1610743828)]
        bool FindOid([In, MarshalAs(UnmanagedType.BStr)] string bstrOid,
                     [In] OrgDbNavEnum Nav = OrgDbNavEnum.ORGDB_NAV_NORMAL);
        
        [DispId(1610743832)]
        void Write([In] OrgDbNavEnum Nav = OrgDbNavEnum.ORGDB_NAV_NORMAL);
        [DispId(1610743833)]
        void Insert([In] OrgDbNavEnum Nav = OrgDbNavEnum.ORGDB_NAV_NORMAL);

        /// <summary>
        /// COM exposes this as the DefaultRecord property, which C# reads as table[bStrict]; it
        /// returns the record as an Array.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DefaultRecord")]
        [DispId(1610743836)]
        Array this[[In, Optional] bool bStrict] { get; }

        /// <summary>
        /// This property is write-only: a record is assigned as an object, and there is no getter
        /// here.
        /// </summary>
        [DispId(1610743837)]
        object Record { set; }

        [DispId(1610743840)]
        string RecordOid { get; set; }
        [DispId(1610743859)]
        Properties Properties { get; }

        /// <summary>
        /// get_MarkedRecords and set_MarkedRecords share one DispId and form a COM property get/put
        /// pair. Because the property takes an options argument, C# can only declare it as two
        /// methods.
        /// </summary>
        [DispId(1610743881)]
        Array get_MarkedRecords([In] OrgDbUserMarksEnum Options = OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL);

        [DispId(1610743881)]
        void set_MarkedRecords([In, Optional, DefaultParameterValue(OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL)]
                               OrgDbUserMarksEnum Options,
                               [In] ref Array ppsaMarkedRecords);
        [DispId(1610743888)]
        int MarkedRecCount { get; }
        /// <summary>
        /// Returns an int and also reports a count of deleted records through the out parameter.
        /// The parser request is marshalled as a VARIANT.
        /// </summary>
        [DispId(1610743927)]
        int DeleteRecords([In, MarshalAs(UnmanagedType.Struct)] object varParserRequest,
                  [Optional] out int plDeletedRecs,
                  [In] OrgDbNavEnum Nav = OrgDbNavEnum.ORGDB_NAV_NORMAL);
        /// <summary>
        /// The fields-and-prqs array is passed by ref. The record count, the options (default
        /// NORMAL) and an optional condition marshalled as a VARIANT follow it.
        /// </summary>
        [DispId(1610743939)]
        Array GetValues(
                [In] ref Array ppsaFieldsAndPrqs,
                [In] int lRecCount,
                [In, Optional, DefaultParameterValue(OrgDbGetValuesEnum.ORGDB_GETVALUES_NORMAL)]
                           OrgDbGetValuesEnum Options,
                [In, Optional, MarshalAs(UnmanagedType.Struct)]
                           object varPrqCondition);
    }
}
