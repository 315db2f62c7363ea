using Microsoft.Data.SqlClient;
using System.Collections.Generic;

namespace GALREVAN.ContentService.Business
{
    /// <summary>
    /// Object for using in repository Get list data with SQL.
    /// </summary>
    public class RawSQLModel
    {
        public string SqlClause { get; set; }

        /// <summary>
        /// Parameters are bound by name to the placeholders in SqlClause, so each placeholder needs
        /// a matching entry here.
        /// </summary>
        public List<SqlParameter> Parameters { get; set; }
    }
}
