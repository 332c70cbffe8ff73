// Stand-in for the host's interface assembly, Sage.Data.CRE.Interfaces: Sage's data engine can't be had here.
// It holds only the types and members that the stored procedures use.
namespace Sage.Data.CRE.Interfaces
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;

	/// The host's connection to its data, handed to every stored procedure.
	public interface IDataBridge
	{
		DataTable ExecuteScan(string tables, string where, Hashtable parameters, Hashtable joins, StringCollection columns, Hashtable aliases, LockAction lockAction, string extra);

		void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable values, QueryType queryType, DataTable result, out int recordsaffected);

		void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable values, QueryType queryType, out int recordsaffected);

		void CreateFile(string file, string dictionary, int version);

		DataTable GetRecordCount(string table);
	}

	public enum QueryType
	{
		INSERT,
		UPDATE,
		DELETE,
		Insert = INSERT,
		Update = UPDATE,
		Delete = DELETE
	}

	public enum LockAction
	{
		None,
		NoLock,
		NONE = None
	}

	public class StoredProcedureException : Exception
	{
		public StoredProcedureException(string message) : base(message)
		{
		}
	}

	public class StoredProcedureCallAttribute : Attribute
	{
		public StoredProcedureCallAttribute(string call)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class StoredProcedureOriginalQueryAttribute : Attribute
	{
		public StoredProcedureOriginalQueryAttribute(string query)
		{
		}
	}

	public class StoredProcedureAliasInformationAttribute : Attribute
	{
		public StoredProcedureAliasInformationAttribute(string[] aliases, string[] columns, string[] tableAliases, string[] tables)
		{
		}
	}

	public class StoredProcedureTableNameAttribute : Attribute
	{
		public StoredProcedureTableNameAttribute(string table)
		{
		}
	}

	public class StoredProcedureColumnsAttribute : Attribute
	{
		public StoredProcedureColumnsAttribute(string[] columns)
		{
		}
	}
}
