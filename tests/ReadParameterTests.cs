/*
 * Checks default sale stock saves and reads per branch, and the standard-error message from a
 * failed save, each test on a fresh in-memory SqlServer.
 */
using System;
using System.IO;
using SysParameter;
using Xunit;

public class ReadParameterTests
{
	public ReadParameterTests()
	{
		PubCommand.DB.CurrentDB = new SqlServer();
	}

	[Fact]
	public void SavesAndReadsEachBranchStock()
	{
		Assert.True(ReadParameter.SaveSaleDefaultStock("O'K", "0007"));
		// The later of two saves for O'K is the one read back.
		Assert.True(ReadParameter.SaveSaleDefaultStock("O'K", "0008"));
		Assert.True(ReadParameter.SaveSaleDefaultStock("B2", " "));
		Assert.Equal("0008", new ReadParameter("O'K").strSaleDefaultStockID);
		// Both a blank saved stock and a branch with no save read as 0001.
		Assert.Equal("0001", new ReadParameter("B2").strSaleDefaultStockID);
		Assert.Equal("0001", new ReadParameter("B3").strSaleDefaultStockID);
		Assert.Equal(2, PubCommand.DB.CurrentDB.RunSqlRtnDataTable("select * from AppParameter").Rows.Count);
	}

	[Fact]
	public void ReportsFailedSave()
	{
		StringWriter sw = new StringWriter();
		Console.SetError(sw);
		Assert.False(ReadParameter.SaveSaleDefaultStock("B1", null));
		Assert.StartsWith("默认仓库设置失败：", sw.ToString());
	}
}
