using System.Data;

namespace PelreRen.AbstractDataAccess
{
	/// <summary>
	/// 描述: 数据的基础访问方法, 排除与具体的关系数据库访问无关的操作
	/// </summary>
	public abstract class DataAccess
	{
		#region 虚函数 各数据库应用的时候 确保以下函数有重写 ,优先考虑使用通用函数可实现

		/// <summary>
		/// (公共方法)将dataset同步到数据库
		/// </summary>
		/// <param name="dsChange">将要同步的DataSet</param>
		/// <param name="MainTableName">主表名</param>
		public abstract void DataSetSave(DataSet dsChange, string MainTableName);

		/// <summary>
		/// (公共方法)读某个表的结构和数据到DataSet
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="Sql"></param>
		public abstract DataSet DataSetLoad(string TableName, string Sql);

		#endregion
	}
}
