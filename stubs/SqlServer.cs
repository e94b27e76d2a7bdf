// Stands in for SQL Server, which can't be had here: a database on one in-memory SQLite
// connection that runs the program's T-SQL, but for what SQLite lacks.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

public class SqlServer : PubCommand.DB
{
	private SqliteConnection conn = new SqliteConnection("Data Source=:memory:");

	public SqlServer() : base("")
	{
		conn.Open();
		RunSql(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "AppParameter.sql")));
	}

	public override DataTable RunSqlRtnDataTable(string strSql)
	{
		DataTable dt = new DataTable();
		dt.Load(Command(strSql).ExecuteReader());
		return dt;
	}

	public override void RunSql(string strSql)
	{
		Command(strSql).ExecuteNonQuery();
	}

	// set @Name='value' lines become parameters, declare and set lines go, if A else B is decided
	// by asking SQLite, and insert T(...) becomes insert into T(...).
	private SqliteCommand Command(string strSql)
	{
		SqliteCommand cmd = conn.CreateCommand();
		foreach (Match m in Regex.Matches(strSql, @"^set (@\w+)='((?:[^']|'')*)'\r?$", RegexOptions.Multiline))
			cmd.Parameters.AddWithValue(m.Groups[1].Value, m.Groups[2].Value.Replace("''", "'"));
		strSql = Regex.Replace(strSql, @"^(declare|set @).*$", "", RegexOptions.Multiline);
		strSql = Regex.Replace(strSql, @"\binsert (\w+)\(", "insert into $1(");
		Match mIf = Regex.Match(strSql, @"^\s*if (.*?)\n(.*)\nelse\s(.*)$", RegexOptions.Singleline);
		if (mIf.Success)
		{
			cmd.CommandText = "select " + mIf.Groups[1].Value;
			strSql = Convert.ToInt64(cmd.ExecuteScalar()) != 0 ? mIf.Groups[2].Value : mIf.Groups[3].Value;
		}
		cmd.CommandText = strSql;
		return cmd;
	}
}
