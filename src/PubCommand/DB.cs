using System.Data;
using Microsoft.Data.SqlClient;

namespace PubCommand
{
	/// <summary>
	/// The program's SQL Server database: a connection a call.
	/// </summary>
	public class DB
	{
		// The database that the program works in; its caller sets it.
		public static DB CurrentDB;

		private string strConn;

		public DB(string ConnectionString)
		{
			strConn = ConnectionString;
		}

		public virtual DataTable RunSqlRtnDataTable(string strSql)
		{
			DataTable dt = new DataTable();
			using (SqlDataAdapter da = new SqlDataAdapter(strSql, strConn))
			{
				da.Fill(dt);
			}
			return dt;
		}

		public virtual void RunSql(string strSql)
		{
			using (SqlConnection conn = new SqlConnection(strConn))
			using (SqlCommand cmd = new SqlCommand(strSql, conn))
			{
				conn.Open();
				cmd.ExecuteNonQuery();
			}
		}
	}
}
