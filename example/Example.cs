#:project ../stubs/Stubs.csproj
using SysParameter;

// Reads the branch's stock, saves the given one and reads it again: dotnet run example/Example.cs BRANCH STOCK
PubCommand.DB.CurrentDB = new SqlServer();
UserParameter.strSaleDefaultStockID = new ReadParameter(args[0]).strSaleDefaultStockID;
Console.WriteLine(UserParameter.strSaleDefaultStockID);
Console.WriteLine(ReadParameter.SaveSaleDefaultStock(args[0], args[1]));
UserParameter.strSaleDefaultStockID = new ReadParameter(args[0]).strSaleDefaultStockID;
Console.WriteLine(UserParameter.strSaleDefaultStockID);
