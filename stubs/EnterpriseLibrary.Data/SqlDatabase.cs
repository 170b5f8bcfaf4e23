// Stand-in for Enterprise Library's Data Access block, which no package registry reached here
// serves. It holds only the members this project calls, and hands each call on to MySqlConnector
// and the MariaDB server that stands in for SQL Server here.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase
    {
        private readonly string connectionString;

        public SqlDatabase(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Calls the stored procedure with the values as its parameters, in the order given; a null
        /// value goes as NULL.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            MySqlCommand command = new MySqlCommand();
            string[] names = new string[parameterValues.Length];
            for (int i = 0; i < parameterValues.Length; i++)
            {
                names[i] = "@p" + i;
                command.Parameters.AddWithValue(names[i], parameterValues[i] ?? DBNull.Value);
            }
            command.CommandText = "CALL " + storedProcedureName + "(" + string.Join(", ", names) + ")";
            return command;
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (this.Open(command))
            {
                DataSet dataSet = new DataSet();
                new MySqlDataAdapter((MySqlCommand)command).Fill(dataSet);
                return dataSet;
            }
        }

        /// <summary>
        /// The reader's connection closes with the reader.
        /// </summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            this.Open(command);
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (this.Open(command))
            {
                return command.ExecuteScalar();
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (this.Open(command))
            {
                return command.ExecuteNonQuery();
            }
        }

        // Each call opens its own connection.
        private MySqlConnection Open(DbCommand command)
        {
            MySqlConnection connection = new MySqlConnection(this.connectionString);
            connection.Open();
            command.Connection = connection;
            return connection;
        }
    }
}
