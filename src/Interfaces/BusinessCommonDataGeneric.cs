namespace Miritro.Business.Interfaces
{
    /// <summary>
    /// Base for the data classes; every call goes through the Enterprise Library SQL Server
    /// database built from this connection string.
    /// </summary>
    public abstract class BusinessCommonDataGeneric : Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase"/> class with a connection
        /// string.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public BusinessCommonDataGeneric(string connectionString) : base(connectionString)
        {
        }
    }
}
