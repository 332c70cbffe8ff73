// Stand-in for the host's data bridge: Sage's data engine can't be had here, so this one hands the
// procedures' scans and changes to SQLite (Microsoft.Data.Sqlite), on one database file held open.
namespace Sage.Data.CRE.Interfaces
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.IO;
	using System.Text;
	using System.Text.RegularExpressions;
	using Microsoft.Data.Sqlite;

	public class DataBridge : IDataBridge
	{
		private SqliteConnection connection;

		/// path: the database file; ":memory:" gives a private one in memory.
		public DataBridge(string path)
		{
			connection = new SqliteConnection("Data Source=" + path);
			connection.Open();
		}

		public DataTable ExecuteScan(string tables, string where, Hashtable parameters, Hashtable joins, StringCollection columns, Hashtable aliases, LockAction lockAction, string extra)
		{
			StringBuilder selected = new StringBuilder();
			foreach (string column in columns)
			{
				selected.Append(selected.Length > 0 ? ", " : "").Append(column);
				if (aliases.Contains(column))
				{
					selected.Append(" AS ").Append(aliases[column]);
				}
			}
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.CommandText = "SELECT " + (selected.Length > 0 ? selected.ToString() : "*") + " FROM " + tables + Where(command, where, parameters);
				DataTable result = new DataTable();
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					for (int i = 0; i < reader.FieldCount; i++)
					{
						result.Columns.Add(reader.GetName(i), typeof(object));
					}
					object[] row = new object[reader.FieldCount];
					while (reader.Read())
					{
						reader.GetValues(row);
						result.Rows.Add(row);
					}
				}
				return result;
			}
		}

		/// The result table stays empty: no change here returns rows.
		public void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable values, QueryType queryType, DataTable result, out int recordsaffected)
		{
			ExecuteNonQuery(table, where, parameters, values, queryType, out recordsaffected);
		}

		public void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable values, QueryType queryType, out int recordsaffected)
		{
			using (SqliteCommand command = connection.CreateCommand())
			{
				StringBuilder columns = new StringBuilder();
				StringBuilder places = new StringBuilder();
				StringBuilder settings = new StringBuilder();
				if (values != null)
				{
					foreach (DictionaryEntry value in values)
					{
						string separator = columns.Length > 0 ? ", " : "";
						columns.Append(separator).Append(value.Key);
						places.Append(separator).Append("@value_").Append(value.Key);
						settings.Append(separator).Append(value.Key).Append(" = @value_").Append(value.Key);
						command.Parameters.AddWithValue("@value_" + value.Key, value.Value ?? DBNull.Value);
					}
				}
				if (queryType == QueryType.INSERT)
				{
					command.CommandText = "INSERT INTO " + table + " (" + columns + ") VALUES (" + places + ")";
				}
				else if (queryType == QueryType.UPDATE)
				{
					command.CommandText = "UPDATE " + table + " SET " + settings + Where(command, where, parameters);
				}
				else
				{
					command.CommandText = "DELETE FROM " + table + Where(command, where, parameters);
				}
				recordsaffected = command.ExecuteNonQuery();
			}
		}

		/// Runs the dictionary's script, <dictionary>.sql in the program's folder, on the database.
		public void CreateFile(string file, string dictionary, int version)
		{
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, dictionary + ".sql"));
				command.ExecuteNonQuery();
			}
		}

		public DataTable GetRecordCount(string table)
		{
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.CommandText = "SELECT COUNT(*) FROM " + table;
				DataTable result = new DataTable();
				result.Columns.Add("COUNT_RESULTS", typeof(int));
				result.Rows.Add(Convert.ToInt32(command.ExecuteScalar()));
				return result;
			}
		}

		/// The WHERE clause, if the text isn't blank, with each __param token bound to its value in parameters.
		private static string Where(SqliteCommand command, string where, Hashtable parameters)
		{
			if (where == null || where.Trim().Length == 0)
			{
				return "";
			}
			foreach (Match token in Regex.Matches(where, @"\b__param\w+"))
			{
				if (!command.Parameters.Contains("@" + token.Value))
				{
					command.Parameters.AddWithValue("@" + token.Value, parameters[token.Value] ?? DBNull.Value);
				}
			}
			return " WHERE " + Regex.Replace(where, @"\b__param\w+", "@$0");
		}
	}
}
