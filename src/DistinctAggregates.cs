/*
 * Post-processes query results held in a DataSet: Distinct drops repeated rows from a single
 * table, and Aggregates reduces the first table to one AVG, SUM, COUNT, MIN or MAX value. Each
 * aggregate reads the first table, works out its value, then calls UpdateDataSetWithValue, which
 * clears the caller's DataSet and puts back one table with one column and one row, so the source
 * rows are gone once the method returns. A missing table or column gives a 0 result instead of an
 * exception.
 */
#region Using
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
#endregion
namespace Sage.Data.CRE.GeneralLedger
{
	internal class Distinct
	{
		/// <summary>
		/// Returns the input DataSet unchanged unless it holds exactly one table. Otherwise it
		/// returns a new DataSet holding a copy of that table's schema and only the first
		/// occurrence of each distinct row, in the original order. The input DataSet is not
		/// modified, and any exception during the pass is swallowed so the input comes back as is.
		/// </summary>
		public static DataSet ApplyDistinct(DataSet dataSet)
		{
			DataSet returnDataSet = dataSet;

			// If there is more than one table.. we skip it
			if(dataSet.Tables.Count == 1)
			{
				try
				{
					DataTable sourceTable = dataSet.Tables[0];

					Hashtable htSave = new Hashtable();
					ArrayList distinctRows = new ArrayList();

					foreach(DataRow Row in sourceTable.Rows)
					{
						object[] Items = Row.ItemArray;
						
						string sHashBuffer="";
						
						foreach(object item in Items)
						{
							// Each row's key is the ToString text of each value followed by
							// character code 1 as a separator, so ("AB","C") and ("A","BC") give
							// different keys. Rows (A,1), (A,1), (A,2) give two distinct keys, so
							// two rows are kept.
							sHashBuffer += string.Format("{0}{1}", item.ToString(),(char)1);
						}

						// Only the first row with a given key is kept and later duplicates are
						// skipped, so the output keeps first-seen order.
						if (!htSave.Contains(sHashBuffer))
						{
							htSave.Add(sHashBuffer, Row);
							distinctRows.Add(Row);
						}
					}
				
					// Create a new data table with only distinct
					DataTable targetTable = sourceTable.Clone();

					foreach(DataRow Row in distinctRows)
					{
						// Clone copied the columns but no rows; values are added from ItemArray so
						// the new rows belong to the target table and not the source.
						targetTable.Rows.Add(Row.ItemArray);
					}

					DataSet targetDataSet = new DataSet();
					targetDataSet.Tables.Add(targetTable);
					returnDataSet = targetDataSet;
				}
				catch
				{
					// Do absolutely nothing
				}
			}

			return returnDataSet;
		}
	
	} // end class

	/// <summary>
	/// Each public method replaces the contents of the DataSet it is given, so a second aggregate
	/// on the same DataSet would read the one-row result table of the first.
	/// </summary>
	internal class Aggregates
	{
		/// <summary>
		/// Averages only non-null values: 2, null, 4 gives 6 / 2 = 3. No table, no such column, a
		/// non-numeric column type, no rows or all-null values each give 0.
		/// </summary>
		public static void AVG(DataSet dataSet, string fieldName)
		{
			if( dataSet.Tables.Count == 0 )
			{
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn fieldColumn = dataTable.Columns[fieldName];

			if( fieldColumn == null )
			{
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}

			if( !IsNumberType(fieldColumn.DataType) )
			{
				UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), 0);
				return;
			}

			double avg = 0.0;

			if( dataTable.Rows.Count != 0 )
			{
				double currentVal = 0.0;
				int valueCount = 0;
				foreach( DataRow dataRow in dataTable.Rows )
				{
					if( dataRow.IsNull(fieldName) )
					{
						continue;
					}
					// Convert.ChangeType turns the boxed column value into a double, so integer
					// and decimal columns are added up as double.
					currentVal = (double)Convert.ChangeType(dataRow[fieldName],typeof(double));
					
					avg = avg + currentVal;
					valueCount++;
				}

				if( valueCount != 0 )
				{
					avg = avg / valueCount;
				}
			}

			UpdateDataSetWithValue(dataSet, "AVG_RESULTS", typeof(double), avg);
		}

		/// <summary>
		/// Same guards as AVG with nulls skipped, so 1.5, null, 2.5 sums to 4.0, and a table with
		/// no rows gives 0.
		/// </summary>
		public static void SUM(DataSet dataSet, string fieldName)
		{
			if( dataSet.Tables.Count == 0 )
			{
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn fieldColumn = dataTable.Columns[fieldName];

			if( fieldColumn == null )
			{
                UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			if( !IsNumberType(fieldColumn.DataType) )
			{
				UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), 0);
				return;
			}

			double sum = 0.0;

			double currentVal = 0.0;
			foreach( DataRow dataRow in dataTable.Rows )
			{
				if( dataRow.IsNull(fieldName) )
				{
					continue;
				}
				currentVal = (double)Convert.ChangeType(dataRow[fieldName],typeof(double));

				sum = sum + currentVal;
			}

			UpdateDataSetWithValue(dataSet, "SUM_RESULTS", typeof(double), sum);
		}

		/// <summary>
		/// Counts every row, including rows whose fields are null; the result column is typed int.
		/// </summary>
		public static void COUNT(DataSet dataSet)
		{
			if( dataSet.Tables.Count == 0 )
			{
				UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			int rowCount = dataTable.Rows.Count;

			UpdateDataSetWithValue(dataSet, "COUNT_RESULTS", typeof(int), rowCount);
		}

		/// <summary>
		/// Not limited to numeric columns: non-null values are sorted by ArrayList.Sort through
		/// their IComparable implementation and the first is taken. Values 5, null, 3 sort to [3,
		/// 5] and give 3 in a column of the source type; the no-value cases give an int 0.
		/// </summary>
		public static void MIN(DataSet dataSet, string selectField)
		{
			if( dataSet.Tables.Count == 0 )
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn fieldColumn = dataTable.Columns[selectField];

			if( fieldColumn == null )
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
				return;
			}

			System.Collections.ArrayList list = new ArrayList();

			foreach( DataRow dataRow in dataTable.Rows)
			{
				if( !dataRow.IsNull(selectField) )
				{
					list.Add(dataRow[selectField]);
				}
			}

			list.Sort();

			if( list.Count > 0 )
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", fieldColumn.DataType, list[0]);
			}
			else
			{
				UpdateDataSetWithValue(dataSet, "MIN_RESULTS", typeof(int), 0);
			}
		}

		/// <summary>
		/// Same as MIN but takes the last element after sorting: 5, null, 3 gives 5.
		/// </summary>
		public static void MAX(DataSet dataSet, string selectField)
		{
			if( dataSet.Tables.Count == 0 )
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}

			DataTable dataTable = dataSet.Tables[0];

			DataColumn fieldColumn = dataTable.Columns[selectField];

			if( fieldColumn == null )
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
				return;
			}

			System.Collections.ArrayList list = new ArrayList();

			foreach( DataRow dataRow in dataTable.Rows)
			{
				if( !dataRow.IsNull(selectField) )
				{
					list.Add(dataRow[selectField]);
				}
			}

			list.Sort();

			if( list.Count > 0 )
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", fieldColumn.DataType, list[list.Count - 1]);
			}
			else
			{
				UpdateDataSetWithValue(dataSet, "MAX_RESULTS", typeof(int), 0);
			}
		}

		// After the aggregate, the result only has 1 row of data... we made this for simmplicity
		private static void UpdateDataSetWithValue(DataSet dataSet, string columnName, Type type, object aggregateValue)
		{
			// Clearing first removes the source table, so the caller must have finished reading
			// it; the new table becomes Tables[0].
			dataSet.Tables.Clear();
			
			DataTable newTable = new DataTable();
			newTable.Columns.Add(columnName, type);
			newTable.Rows.Add( new object[]{ aggregateValue } );
			
			dataSet.Tables.Add(newTable);
		}

		/// <summary>
		/// Compares the type for exact equality against a fixed list, so any column type not named
		/// below counts as non-numeric.
		/// </summary>
		private static bool IsNumberType(Type t)
		{
			bool isNumber = false;

			if( t == typeof(System.Double)
				|| t == typeof(System.Decimal)
				|| t == typeof(System.UInt32)
				|| t == typeof(System.Int32)
				|| t == typeof(System.UInt16)
				|| t == typeof(System.UInt64)
				|| t == typeof(System.Int16)
				|| t == typeof(System.Int64)
				|| t == typeof(System.Single)
				|| t == typeof(System.Byte)
				|| t == typeof(System.Char)	)
			{
				isNumber = true;
			}

			return isNumber;
		}

	} // end class

}
