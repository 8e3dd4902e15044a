/*
 * Builds, for SQL Server, a table's column list through the sp_columns procedure, a bracket-quoted
 * SELECT over the DataSet columns found there, and a SqlDataAdapter for that SQL. AnalyseSql first
 * fetches the table's column names, then keeps each DataSet column in that list that is writable
 * or has no expression. It returns null when no column matches or the DataTable is missing.
 */
using System;
using System.Collections;
using System.Data ;
using System.Data.SqlClient;
using System.Data.Common;

namespace PelreRen.DataAccess
{
	/// <summary>
	/// 负责 SQL 连接,启动/停止 DataReader，存储过程和 DataSet 操作
	/// </summary>
	public class SqlDatabase:Database
	{
		public SqlDatabase ()
		{
		}

		protected override SortedList GetDBTableColumns (string TableName, DbConnection connection, DbTransaction transaction) 
		{
			SortedList TableColumns  = new SortedList();
			SqlCommand Command = new SqlCommand ("sp_columns", (SqlConnection)connection) ;
			Command.CommandTimeout = CommandTimeout;
			// A SqlCommand must carry the connection's pending transaction, or ExecuteReader fails
			// while one is open.
			Command.Transaction = (SqlTransaction)transaction;
			Command.CommandType = CommandType.StoredProcedure;
			Command.Parameters.Add("@table_name", SqlDbType.NVarChar, 40);
			Command.Parameters["@table_name"].Value = TableName;
			try 
			{
				SqlDataReader Reader = Command.ExecuteReader();
				while(Reader.Read()) 
				{
					// Column 3 of the sp_columns result is COLUMN_NAME, and a name that came back
					// twice would make SortedList.Add throw.
					TableColumns.Add (Reader.GetString(3),Reader.GetString(3));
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
			string ReturnSql = "Select ";
			try 
			{
				foreach (DataColumn DC in ds.Tables[TableName].Columns) 
				{
					if (TableColumns.ContainsKey(DC.ColumnName)) 
					{
						if ((!DC.ReadOnly) || (DC.Expression == "") || (DC.Expression == null)) 
						{
                            
							// Names not already starting with "[" are wrapped, so columns Id and
							// Order Date on table Orders give "Select [Id],[Order Date] From
							// [Orders]".
							if (!DC.ColumnName.StartsWith("["))
								ReturnSql += "[";
							ReturnSql += DC.ColumnName;
							if (!DC.ColumnName.StartsWith("["))
								ReturnSql +="]";
							ReturnSql += ",";
						}
					} 
				}
				
				// No column matched: the table is not in the database.
				if (!ReturnSql.EndsWith(","))
					return null;
				ReturnSql = ReturnSql.Substring(0,ReturnSql.Length-1);
				
				ReturnSql +=" From ";

				if (!TableName.StartsWith("["))
					ReturnSql += "[";
				ReturnSql += TableName;
				if (!TableName.StartsWith("["))
					ReturnSql +="]";
			} 
			catch 
			{
				return null;
			}
			return ReturnSql;
		}
		
		protected override DbDataAdapter GetDbDataAdapter(string Sql, DbConnection connection) 
		{
			return new SqlDataAdapter(Sql, (SqlConnection)connection);
		}
	}
}
