/*
 * Gives connection-per-call database access through ADO.NET provider factories: CreateDatabase
 * stores a connection string and a factory in static fields shared by every instance, and each
 * public method builds its own connection from them, does its work and closes it. Subclasses
 * supply the table analysis and the data adapters, which UpdateDataSet uses to write a master
 * table and its direct child tables back inside one serializable transaction. Deletes run on the
 * child tables first, and inserts and updates run on the master table first. Other methods run
 * ';'-separated SQL, scalar queries and stored procedures, mapping each argument's CLR type to a
 * DbType.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace PelreRen.DataAccess
{
	/// <summary>
	/// 数据访问类, 适用于Sqlserver Oracle MySql OleDb ODBC
	/// 其他数据库可通过继承此类
	/// </summary>
	public abstract class Database
	{
		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		static string ConnectionString;
  		/// <summary>
		/// 数据库工厂
		/// </summary>
		static DbProviderFactory DbFactory;

		/// <summary>
		/// Timeout in seconds applied to every command this class creates, including adapter select
		/// commands and the builder's insert, update and delete commands.
		/// </summary>
		private int Command_Timeout = 180;

		/// <summary>
		/// 获取或设置命令超时
		/// </summary>
		public int CommandTimeout
		{
			set { Command_Timeout = value; }
			get { return Command_Timeout; }
		}

		#region 虚函数 各数据库应用的时候 确保以下函数有重写 ,优先考虑使用通用函数可实现

		/// <summary>
		/// (虚函数)获取数据库的表结构
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="connection"></param>
		/// <param name="transaction"></param>
		/// <returns>表结构</returns>
		protected abstract SortedList GetDBTableColumns(string TableName, DbConnection connection, DbTransaction transaction);

		/// <summary>
		/// (虚函数)分析DataSet中的表结构与数据库中的表结构的异同, 生成同步的Select语句
		/// </summary>
		/// <param name="ds"></param>
		/// <param name="TableName"></param>
		/// <param name="connection"></param>
		/// <param name="transaction"></param>
		/// <returns></returns>
		protected abstract string AnalyseSql(DataSet ds, string TableName, DbConnection connection, DbTransaction transaction);

		/// <summary>
		/// (虚函数)获取DataAdapter
		/// </summary>
		/// <param name="Sql"></param>
		/// <param name="connection"></param>
		/// <returns></returns>
		protected abstract DbDataAdapter GetDbDataAdapter(string Sql, DbConnection connection);
		#endregion

		/// <summary>
		/// (静态方法)创建数据库对象
		/// </summary>
		/// <param name="connectionString">连接字符串</param>
		/// <returns>数据库对象</returns>
		public static Database CreateDatabase(string connectionString)
		{
			// These are static, so a later CreateDatabase call changes the connection string and
			// factory for every Database instance already handed out.
			ConnectionString = connectionString;
			// The provider name is fixed whatever the connection string says; GetFactory throws if
			// that provider is not registered.
			DbFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
			return new SqlDatabase();
		}

		/// <summary>
		/// 获取数据库连接
		/// </summary>
		private DbConnection GetConnection()
		{
			// Returns null before CreateDatabase has run; every caller turns that into a "创建连接失败"
			// exception.
			if (DbFactory == null) return null;
			DbConnection connection = DbFactory.CreateConnection();
			connection.ConnectionString = ConnectionString;
			return connection;
		}

		/// <summary>
		/// (保护方法)按主键分析单表的DataSet-->数据库
		/// 内部调用此方法分析   用户请调用public int UpdateDataSet(DataSet dsChange, string MainTableName)
		/// </summary>
		/// <param name="dsChange">需要更新的 DataSet</param>
		/// <param name="TableName">表名</param>
		/// <param name="connection">数据库连接</param>
		/// <param name="transaction">事务</param>
		/// <param name="deleted">删除标志: true 只发送删除的行, false 只发送增加和修改的行</param>
		/// <returns>影响的行数</returns>
		protected int UpdateDataSet(DataSet dsChange, string TableName, DbConnection connection, DbTransaction transaction, ref bool deleted)
		{
			if (!dsChange.Tables.Contains(TableName))
				throw new Exception("数据集中不包括表" + TableName);

			// GetChanges returns null when the table has no added, deleted or modified rows, so an
			// unchanged table costs no database round trip.
			if (dsChange.Tables[TableName].GetChanges() == null)
				return 0;

			// The command builder needs a key to build the WHERE clause of its update and delete
			// commands, so a table without a PrimaryKey is rejected before any SQL is built.
			if (dsChange.Tables[TableName].PrimaryKey.Length == 0)
				throw new Exception("在数据集中表" + TableName + "没定义主键");

			//主要用于定义查询语句
			string strSelect = AnalyseSql(dsChange, TableName, connection, transaction);
			// A null result from the subclass's AnalyseSql means the table does not exist in the
			// database.
			if (strSelect == null)
				throw new Exception("在数据库中找不到表" + TableName);

			int RecordAffected = 0;
			DbDataAdapter DataAdapter = GetDbDataAdapter(strSelect, connection);
			// Once attached, the builder generates the insert, update and delete SQL from the
			// adapter's select statement.
			DbCommandBuilder DataCommandBuilder = DbFactory.CreateCommandBuilder();
			DataCommandBuilder.DataAdapter = DataAdapter;

			DataAdapter.SelectCommand.Transaction = transaction;
			DataAdapter.SelectCommand.CommandTimeout = Command_Timeout;
			DbCommand DataCommand = DataCommandBuilder.GetInsertCommand();
			DataCommand.CommandTimeout = Command_Timeout;
			DataCommand.Transaction = transaction;

			DataCommand = DataCommandBuilder.GetUpdateCommand();
			DataCommand.CommandTimeout = Command_Timeout;
			DataCommand.Transaction = transaction;

			DataCommand = DataCommandBuilder.GetDeleteCommand();
			DataCommand.CommandTimeout = Command_Timeout;
			DataCommand.Transaction = transaction;

			// RefreshSchema discards the three commands fetched above; the adapter's Update has the
			// builder generate them again, copying transaction and timeout from the SelectCommand,
			// which is why both are set on the SelectCommand too.
			DataCommandBuilder.RefreshSchema();
			// do the update

			if (!deleted && dsChange.Tables[TableName].GetChanges(DataRowState.Added) != null)
			{
				RecordAffected += DataAdapter.Update(dsChange.Tables[TableName].GetChanges(DataRowState.Added));
			}
			if (deleted && dsChange.Tables[TableName].GetChanges(DataRowState.Deleted) != null)
			{
				RecordAffected += DataAdapter.Update(dsChange.Tables[TableName].GetChanges(DataRowState.Deleted));
			}
			if (!deleted && dsChange.Tables[TableName].GetChanges(DataRowState.Modified) != null)
			{
				RecordAffected += DataAdapter.Update(dsChange.Tables[TableName].GetChanges(DataRowState.Modified));
			}
			return RecordAffected;
		}

		/// <summary>
		/// (公共方法)将dataset, 按主键分析 更新到数据库 采用事务
		/// </summary>
		/// <param name="dsChange">需要更新的数据集</param>
		/// <param name="MainTableName">表名</param>
		/// <returns>影响记录数</returns>
		public int UpdateDataSet(DataSet dsChange, string MainTableName)
		{
			int RecordAffected = 0;

			// Passed by ref to the protected overload, which only reads it; it switches between
			// the delete pass and the insert/update pass.
			bool deleted = false;

			//创建连接
			DbConnection connection = GetConnection();
			if (connection == null)
				throw new Exception("创建连接失败");

			// GetConnection always returns a new connection that is not yet open, so this opens
			// it.
			if (connection.State == ConnectionState.Closed)
				connection.Open();

			//创建事务
			DbTransaction transaction = connection.BeginTransaction(IsolationLevel.Serializable);
			if (transaction == null)
			{
				throw new Exception("创建事务失败");
			}
			try
			{
				//删除: 先从表后主表
				deleted = true;
				// Child rows are deleted before master rows so that no child row is left pointing
				// at a master row that is gone. Only direct child relations of the master table
				// are visited, and deeper descendants are not.
				foreach (DataRelation dr in dsChange.Tables[MainTableName].ChildRelations)
				{
					RecordAffected += UpdateDataSet(dsChange, dr.ChildTable.TableName, connection, transaction, ref deleted);
				}
				RecordAffected += UpdateDataSet(dsChange, MainTableName, connection, transaction, ref deleted);

				//增加和修改: 先主表后从表
				deleted = false;
				// Master rows are inserted and updated before child rows so that new child rows
				// find their parent row already present.
				RecordAffected += UpdateDataSet(dsChange, MainTableName, connection, transaction, ref deleted);

				//更新主从表
				foreach (DataRelation dr in dsChange.Tables[MainTableName].ChildRelations)
				{
					RecordAffected += UpdateDataSet(dsChange, dr.ChildTable.TableName, connection, transaction, ref deleted);
				}
				transaction.Commit();
			}
			catch (Exception error)
			{
				// Rolls back the deletes as well as any inserts and updates already sent, then
				// rethrows to the caller.
				transaction.Rollback();
				throw error;
			}
			finally
			{
				connection.Close();
			}
			return RecordAffected;
		}

		/// <summary>
		/// (公共方法)读数据表，将构量存放到数据集DataSet
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="Sql">查询该表的语句</param>
		/// <returns>数据集</returns>
		public DataSet LoadDataSet(string TableName, string Sql)
		{
			// Create our connection.
			DbConnection connection = GetConnection();
			if (connection == null)
				throw new Exception("创建连接失败");

			DataSet ds = new DataSet();

			try
			{
				// The connection is not opened here; DataAdapter.Fill opens a closed connection
				// itself and closes it again afterwards.
				DbDataAdapter DataAdapter = GetDbDataAdapter(Sql, connection);
				DataAdapter.SelectCommand.CommandTimeout = Command_Timeout;
				// The result set is loaded into a new DataSet as a single table named TableName.
				DataAdapter.Fill(ds, TableName);
			}
			catch (Exception error)
			{
				throw error;
			}
			return ds;
		}

		/// <summary>
		/// (公共方法)Database中通用函数, 执行函数或语句后得到某构量或某表达字段
		/// </summary>
		/// <param name="Sql">Sql语句</param>
		/// <returns>Object值</returns>
		public object GetFieldValue(string Sql)
		{
			// Blank SQL returns the boxed value false without touching the database.
			if ((Sql == null) || (Sql.Trim() == ""))
				return false;

			// Create our connection.
			DbConnection connection = GetConnection();
			if (connection == null)
				throw new Exception("创建连接失败");

			//得到结果值
			Object v = null;
			try
			{
				connection.Open();
				DbCommand Cmd = DbFactory.CreateCommand();
				Cmd.CommandText = Sql;
				Cmd.Connection = connection;
				Cmd.CommandTimeout = Command_Timeout;
				// ExecuteScalar gives the first column of the first row: null when there are no
				// rows, or DBNull when that value is NULL.
				v = Cmd.ExecuteScalar();
			}
			catch (Exception error)
			{
				throw error;
			}
			finally
			{
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
			return v;
		}

		/// <summary>
		/// (公共方法)采用执行sql语句的方法添加,修改,删除表内数据
		/// </summary>
		/// <param name="Sql">添加,修改,删除语句</param>
		/// <returns>操作成功则为true,不成功则为false</returns>
		public bool ExecuteSQL(string Sql)
		{
			// Create our connection.
			DbConnection connection = GetConnection();
			if (connection == null)
				throw new Exception("创建连接失败");

			string ssql = "";
			DbTransaction transaction = null;
			try
			{
				connection.Open();
				transaction = connection.BeginTransaction(IsolationLevel.Serializable);
				// Each ';'-separated piece runs as its own command, and blank pieces are skipped;
				// for example "a;b;" runs "a" and then "b".
				string[] sqls = Sql.Split(';');
				foreach (string s in sqls)
				{
					// Records the statement currently running, so the error message can name the
					// one that failed.
					ssql = s;
					if (s.Trim() != "")
					{
						DbCommand Cmd = DbFactory.CreateCommand();
						Cmd.CommandText = s;
						Cmd.Connection = connection;
						Cmd.Transaction = transaction;
						Cmd.CommandTimeout = Command_Timeout;
						Cmd.ExecuteNonQuery();
					}
				}
				if (transaction != null)
					transaction.Commit();
			}
			catch (Exception E)
			{
				if (transaction != null)
					transaction.Rollback();
				// The rollback undoes every statement that ran before the failing one; the new
				// exception text starts with the failing statement.
				throw new Exception(ssql + "错误:" + E.Message);
			}
			finally
			{
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
			return true;
		}

		/// <summary>
		/// (公共方法)采用执行sql语句的方法添加,修改,删除表内数据,不使用事务
		/// </summary>
		/// <param name="Sql">添加,修改,删除语句</param>
		/// <returns>操作是否成功</returns>
		public bool ExecNoTranSQL(string Sql)
		{
			// Create our connection.
			DbConnection connection = GetConnection();
			if (connection == null)
				throw new Exception("创建连接失败");

			string ssql = "";
			try
			{
				connection.Open();
				// Without a transaction, each statement is committed as it runs, so statements
				// before a failure stay in the database.
				string[] sqls = Sql.Split(';');
				foreach (string s in sqls)
				{
					ssql = s;
					if (s.Trim() != "")
					{
						DbCommand Cmd = DbFactory.CreateCommand();
						Cmd.CommandText = s;
						Cmd.Connection = connection;
						Cmd.CommandTimeout = Command_Timeout;
						Cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception E)
			{
				throw new Exception(ssql + "错误:" + E.Message);
			}
			finally
			{
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
			return true;
		}

		/// <summary>
		/// (公共方法)执行存储过程
		/// </summary>
		/// <param name="SPName">存储过程名</param>
		/// <param name="ParamNameList">存储过程参数列表</param>
		/// <param name="para">相应的参数</param>
		/// <returns>是否执行成功</returns>
		public bool ExecuteStoredProcess(string SPName, string ParamNameList, params object[] para)
		{
			if (SPName == null)
				throw new Exception("存储过程名为空");

			string sSPName = SPName.Trim();
			if (sSPName == "")
				throw new Exception("存储过程名为空");

			if (ParamNameList == null)
			{
				if ((para != null) && (para.Length != 0))
					throw new Exception("参数名为空");
			}
			else
			{
				string tParamNameList = ParamNameList.Trim();
				if (tParamNameList == "")
				{
					if ((para != null) && (para.Length != 0))
						throw new Exception("参数名为空");
				}
				else
				{
					// Names are matched to arguments by position; for example "@a, @b" with
					// arguments (1, "x") becomes @a as Int32 and @b as String once each name is
					// trimmed.
					string[] spars = tParamNameList.Split(',');
					if (spars.Length <= 0)
						throw new Exception("参数名为空");

					// The count of names must equal the count of arguments, so "@a,@b" with a
					// single argument throws here, before any connection is made.
					if (spars.Length != para.Length)
						throw new Exception("参数名的个数与实际参数的个数不相等");
				}
			}

			// Create our connection.
			DbConnection connection = GetConnection();
			if (connection == null)
				throw new Exception("创建连接失败");

			DbTransaction transaction = null;

			try
			{
				connection.Open();
				transaction = connection.BeginTransaction(IsolationLevel.Serializable);
				DbCommand Cmd = DbFactory.CreateCommand();
				Cmd.CommandText = sSPName;
				Cmd.CommandType = CommandType.StoredProcedure;
				Cmd.Transaction = transaction;
				Cmd.Connection = connection;
				Cmd.CommandTimeout = Command_Timeout;
				// parse out the comma delimited list and add each parameter as an input parameter
				string[] parms = (ParamNameList ?? "").Trim().Split(',');
				int i = 0;
				foreach (object p in para ?? new object[0])
				{
					// The DbType comes from each argument's runtime type, following the table in
					// GetDbType.
					DbType dbtype = GetDbType(p.GetType());
					DbParameter param = DbFactory.CreateParameter();
					param.ParameterName = parms[i].Trim();
					param.Direction = ParameterDirection.Input;
					param.DbType = dbtype;
					param.Value = p;
					Cmd.Parameters.Add(param);
					i++;
				}
				Cmd.ExecuteNonQuery();
				if (transaction != null)
					transaction.Commit();
			}
			catch (Exception error)
			{
				if (transaction != null)
					transaction.Rollback();
				throw error;
			}
			finally
			{
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
			return true;
		}

		/// <summary>
		/// (公共方法)执行存储过程, 返回DataSet
		/// </summary>
		/// <param name="spName">存储过程名</param>
		/// <param name="commandParameter">参数</param>
		/// <returns>数据集</returns>
		public DataSet fillDataSetByPrm_SP(string spName, Object[] commandParameter)
		{
			// The cast works because CreateDatabase always sets the SqlClient factory.
			System.Data.SqlClient.SqlConnection SqlConn = (System.Data.SqlClient.SqlConnection)GetConnection();
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(spName, SqlConn);
			cmd.CommandType = CommandType.StoredProcedure;
			if (commandParameter != null)
			{
				int iLoop;
				for (iLoop = 0; iLoop < commandParameter.Length; iLoop++)
				{
					// SqlParameterCollection.Add(object) accepts only SqlParameter instances, so
					// every element must be one.
					cmd.Parameters.Add(commandParameter[iLoop]);
				}
			}

			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
			try
			{
				SqlConn.Open();

				DataSet ds = new DataSet();
				// Fill without a table name puts each result set the procedure returns in its own
				// table, named "Table", "Table1" and so on.
				da.Fill(ds);
				return ds;
			}
			finally
			{
				SqlConn.Close();
			}
		}

		private DbType GetDbType(Type t)
		{
			// Matches exact types only; any type not listed, such as byte[], keeps this
			// DbType.Object default.
			DbType dbtype = DbType.Object;
			if (t == typeof(bool))
			{
				dbtype = DbType.Boolean;
			}
			else if (t == typeof(Byte))
			{
				dbtype = DbType.Byte;
			}
			else if (t == typeof(sbyte))
			{
				dbtype = DbType.SByte;
			}
			else if (t == typeof(Int16))
			{
				dbtype = DbType.Int16;
			}
			else if (t == typeof(UInt16))
			{
				dbtype = DbType.UInt16;
			}
			else if (t == typeof(Int32))
			{
				dbtype = DbType.Int32;
			}
			else if (t == typeof(UInt32))
			{
				dbtype = DbType.UInt32;
			}
			else if (t == typeof(Int64))
			{
				dbtype = DbType.Int64;
			}
			else if (t == typeof(UInt64))
			{
				dbtype = DbType.UInt64;
			}
			else if (t == typeof(decimal))
			{
				dbtype = DbType.Decimal;
			}
			else if (t == typeof(float))
			{
				dbtype = DbType.Single;
			}
			else if (t == typeof(double))
			{
				dbtype = DbType.Double;
			}
			else if (t == typeof(DateTime))
			{
				dbtype = DbType.DateTime;
			}
			else if (t == typeof(string))
			{
				dbtype = DbType.String;
			}
			else if (t == typeof(Guid))
			{
				dbtype = DbType.Guid;
			}
			else if (t == typeof(object))
			{
				dbtype = DbType.Object;
			}
			return dbtype;
		}
	}
}
