/*
 * Reads and writes the sales default stock ID stored per branch in the AppParameter table.
 * ReadParameter loads it when constructed and falls back to "0001"; SaveSaleDefaultStock inserts
 * or updates the same parameter row. Both build SQL text after doubling single quotes in the
 * values.
 */
using System;
using System.Data;

namespace SysParameter
{
	public class UserParameter
	{
		public UserParameter()
		{
		
		}

		public static string strSaleDefaultStockID=""	;
	}
 
	/// <summary>
	/// ReadParameter 的摘要说明。
	/// </summary>
    public class ReadParameter
    {
        /// <summary>
        /// Kept when the branch has no SaleDefaultStockID row.
        /// </summary>
        public string strSaleDefaultStockID = "0001";

        public ReadParameter(string BranchKey)
        {
            string strSql = "select * from AppParameter where BranchKey='" + (BranchKey ?? "").Replace("'", "''") + "'";
            DataTable dt = PubCommand.DB.CurrentDB.RunSqlRtnDataTable(strSql);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // ParaID is compared case-insensitively; if several rows match, the last one read
                // wins.
                if (dr["ParaID"].ToString().ToUpper() == "SaleDefaultStockID".ToUpper())
                {

                    strSaleDefaultStockID = dr["ParaValue"].ToString();
                }
            }
        }


        public static bool SaveSaleDefaultStock(string Branchkey,string stockID)
        {
            try
            {
                // Blank or whitespace-only IDs are saved as "0001", the same default the reader
                // uses.
                if (stockID.Trim() == "") stockID = "0001";
                // A single batch inserts the row when it is missing and otherwise updates it, so
                // saving again overwrites the value.
                string strSql =
                    "declare @BranchKey varchar(50)\r\n" +
                    "declare @StockID varchar(10) \r\n" +
                    "set @BranchKey='" + (Branchkey ?? "").Replace("'", "''") + "'\r\n" +
                    "set @StockID='" + stockID.Replace("'", "''") + "'\r\n" +
                    "if not  exists(select * from AppParameter where BranchKey=@BranchKey  and ParaID='SaleDefaultStockID') \r\n" +
                    "                insert AppParameter(BranchKey, ParaID, ParaDesc, ParaValue) select @BranchKey ,'SaleDefaultStockID','销售默认仓库',@StockID\r\n"+
                		   "else \r\n\r\n"+
                    "    update AppParameter set ParaValue=@StockID  where BranchKey=@BranchKey  and ParaID='SaleDefaultStockID' ";

                PubCommand.DB.CurrentDB.RunSql(strSql);
               

                return true;
            }
            catch (Exception er)
            {
                // Any failure, including one from the database call, is shown to the user and
                // returned as false instead of being thrown.
                PubMethod.SysMess.Show("默认仓库设置失败：" + er.Message, true);
                return false;
            }
        }
    }

}
