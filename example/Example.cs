/*
 * Prints the default sale stock read for args[0], saves args[1] as it, then reads and prints it
 * again.
 */
#:project ../stubs/Stubs.csproj
using SysParameter;

PubCommand.DB.CurrentDB = new SqlServer();
UserParameter.strSaleDefaultStockID = new ReadParameter(args[0]).strSaleDefaultStockID;
Console.WriteLine(UserParameter.strSaleDefaultStockID);
Console.WriteLine(ReadParameter.SaveSaleDefaultStock(args[0], args[1]));
// Only a fresh read shows the saved value.
UserParameter.strSaleDefaultStockID = new ReadParameter(args[0]).strSaleDefaultStockID;
Console.WriteLine(UserParameter.strSaleDefaultStockID);
