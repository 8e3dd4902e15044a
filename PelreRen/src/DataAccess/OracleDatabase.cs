/*
 * Builds, for Oracle, what the Database base class asks for: the table's column names read from
 * user_col_comments, a SELECT over the DataSet columns also found there, and an OracleDataAdapter
 * for that SQL. AnalyseSql calls GetDBTableColumns first and filters the DataSet's columns against
 * its result.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.OracleClient;
using System.Data.Common;

namespace PelreRen.DataAccess
{
	/// <summary>
	/// 负责 Oracle 连接,启动/停止 DataReader，存储过程和 DataSet 操作
	/// </summary>
	public class OracleDatabase:Database
	{
		public OracleDatabase ()
		{	
		}
		protected override SortedList GetDBTableColumns (string TableName, DbConnection connection, DbTransaction transaction) 
		{
			SortedList TableColumns  = new SortedList();
			// The table name is bound as :TableName, and the names come back as stored, so the
			// SortedList lookup in AnalyseSql is case-sensitive against them.
			OracleCommand Command = new OracleCommand ("select COLUMN_NAME from user_col_comments WHERE TABLE_name = :TableName", (OracleConnection)connection) ;
			Command.Parameters.AddWithValue("TableName", (object)TableName ?? DBNull.Value);
			Command.CommandTimeout = CommandTimeout;
			try 
			{
				OracleDataReader Reader = Command.ExecuteReader();
				while(Reader.Read()) {
					TableColumns.Add (Reader.GetString(0),Reader.GetString(0));
				}            
				Reader.Close();
			} 
			catch (Exception ex) 
			{
				throw ex;
			}
			return TableColumns;
		}

		protected override string AnalyseSql (DataSet ds, string TableName, DbConnection connection, DbTransaction transaction) 
		{
			SortedList TableColumns = GetDBTableColumns(TableName,connection,transaction);
			string ReturnSql = "SELECT ";
			try 
			{
				// A missing DataTable throws here and the catch below turns it into a null result.
				foreach (DataColumn DC in ds.Tables[TableName].Columns) 
				{
					if (TableColumns.ContainsKey(DC.ColumnName)) 
					{
						// Only read-only columns with an expression are left out, so matched
						// columns ID and NAME on table T give "SELECT ID,NAME FROM T".
						if ((!DC.ReadOnly) || (DC.Expression == "") || (DC.Expression == null)) 
						{
							ReturnSql += DC.ColumnName;
							ReturnSql += ",";
						}
					} 
				}
				if (ReturnSql.EndsWith(","))
					ReturnSql = ReturnSql.Substring(0,ReturnSql.Length-1);
				ReturnSql = ReturnSql + " FROM "+ TableName;
			} 
			catch 
			{
				return null;
			}
			return ReturnSql;
		}
		
		protected override DbDataAdapter GetDbDataAdapter(string Sql, DbConnection connection) 
		{
			return new OracleDataAdapter(Sql, (OracleConnection)connection) ;
		}
	}
}
