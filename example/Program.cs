// The host's part and no more: opens a DataBridge on a database file, calls one stored procedure by
// name with its arguments, as the host does, and prints the tables that come back and recordsaffected.
//   dotnet run --project example -- <database file> <procedure> [arguments...]
namespace Sage.Data.CRE.GeneralLedger.Example
{
	using System;
	using System.Data;
	using System.Reflection;
	using Sage.Data.CRE.Interfaces;

	public class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: <database file> <procedure> [arguments...]");
				return 1;
			}
			MethodInfo procedure = typeof(StoredProcedures).GetMethod(args[1], BindingFlags.Public | BindingFlags.Static);
			if (procedure == null)
			{
				Console.Error.WriteLine("no procedure " + args[1]);
				return 1;
			}
			ParameterInfo[] parameters = procedure.GetParameters();
			if (args.Length != parameters.Length)
			{
				Console.Error.WriteLine(args[1] + " takes " + (parameters.Length - 2) + " arguments");
				return 1;
			}
			object[] values = new object[parameters.Length];
			for (int i = 0; i < parameters.Length - 2; i++)
			{
				// The procedures take their dates as object.
				Type type = parameters[i].ParameterType == typeof(object) ? typeof(DateTime) : parameters[i].ParameterType;
				values[i] = Convert.ChangeType(args[i + 2], type);
			}
			values[parameters.Length - 2] = new DataBridge(args[0]);
			object result = procedure.Invoke(null, values);
			if (result is DataSet)
			{
				foreach (DataTable table in ((DataSet)result).Tables)
				{
					Print(table);
				}
			}
			else if (result is DataTable)
			{
				Print((DataTable)result);
			}
			Console.WriteLine("recordsaffected: " + values[parameters.Length - 1]);
			return 0;
		}

		private static void Print(DataTable table)
		{
			string[] names = new string[table.Columns.Count];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = table.Columns[i].ColumnName;
			}
			Console.WriteLine(string.Join("\t", names));
			foreach (DataRow row in table.Rows)
			{
				Console.WriteLine(string.Join("\t", row.ItemArray));
			}
		}
	}
}
