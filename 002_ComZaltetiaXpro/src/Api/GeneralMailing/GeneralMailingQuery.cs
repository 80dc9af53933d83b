namespace Com.Zaltetia.Xpro.Api.GeneralMailing
{
    /// <summary>
    /// Each filter method returns the query, so calls can be chained before ExecuteQuery.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface GeneralMailingQuery
    {
        /// <summary>
        /// Keeps the mailings whose name is one of names.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        GeneralMailingQuery Names(params string[] names);

        [System.Runtime.InteropServices.ComVisible(true)]
        ROBOResultSet<GeneralMailing> ExecuteQuery();
    }
}
