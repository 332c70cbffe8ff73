/*
 * Static wrappers read and change general-ledger master tables through an IDataBridge: base
 * accounts, journals, accounts and three account-prefix tables. Each method first rejects a null
 * bridge with StoredProcedureException. It then builds Hashtables of values keyed by column name
 * or by '__param' alias name and passes them, with a table name and a condition string, to
 * ExecuteScan for reads or to ExecuteNonQuery for inserts, updates and deletes. Read methods wrap
 * the scanned DataTable in a new DataSet and report its row count through recordsaffected, while
 * write methods take that count from the bridge. The methods share no state, so they can be called
 * in any order.
 */
namespace Sage.Data.CRE.GeneralLedger
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Collections;
	using System.Collections.Specialized;
	using Sage.Data.CRE.Interfaces;
		
	
	
	
	/// <summary>
	/// A Wrapper class for calling the stored procedures
	/// </summary>
	public partial class StoredProcedures
	{
	

		/// <summary>
		/// The attribute query updates only rows whose four columns all still hold the original
		/// values the caller read, and it never sets BSBASE. In the call signature each column
		/// appears twice, tagged Default for the new value and Original for the earlier value, in
		/// the same order as the method parameters.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllBaseAccounts_UPDATE (@BSBASE System.String, @Original_BSBASE System.String, @BSTITLE System.String, @Original_BSTITLE System.String, @BSTYPE System.Int16, @Original_BSTYPE System.Int16, @BSICSTS System.Int16, @Original_BSICSTS System.Int16) AS UPDATE GLM_MASTER_BASE_ACCOUNT SET  BSTITLE=@BSTITLE, BSTYPE=@BSTYPE, BSICSTS=@BSICSTS WHERE  BSBASE=@Original_BSBASE and BSTITLE=@Original_BSTITLE and BSTYPE=@Original_BSTYPE and BSICSTS=@Original_BSICSTS")]

		[StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllBaseAccounts_UPDATE [!String:BSBASE:Default:@BSBASE], [!String:BSBASE:Original:@Original_BSBASE], [!String:BSTITLE:Default:@BSTITLE], [!String:BSTITLE:Original:@Original_BSTITLE], [!Int16:BSTYPE:Default:@BSTYPE], [!Int16:BSTYPE:Original:@Original_BSTYPE], [!Int16:BSICSTS:Default:@BSICSTS], [!Int16:BSICSTS:Original:@Original_BSICSTS]")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"GLM_MASTER_BASE_ACCOUNT"},new string[]{"GLM_MASTER_BASE_ACCOUNT"})]
		static public System.Data.DataTable spAllBaseAccounts_UPDATE(string __paramBSBASE, string __paramOriginal_BSBASE, string __paramBSTITLE, string __paramOriginal_BSTITLE, short __paramBSTYPE, short __paramOriginal_BSTYPE, short __paramBSICSTS, short __paramOriginal_BSICSTS, IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge fails here, before any Hashtable is built. The caller gets a
			// StoredProcedureException instead of a NullReferenceException from the
			// ExecuteNonQuery call below.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Starts at zero; the bridge's out argument then supplies the count it reports.
			recordsaffected = 0;
			// New values are keyed by bare column name and match the SET list of the attribute
			// query. BSBASE is left out, so the key column is never rewritten.
			System.Collections.Hashtable hashNewAliasValues = new System.Collections.Hashtable();
			hashNewAliasValues.Add("BSTITLE", __paramBSTITLE);
			hashNewAliasValues.Add("BSTYPE", __paramBSTYPE);
			hashNewAliasValues.Add("BSICSTS", __paramBSICSTS);
			// Every parameter, new and original, is stored again under its '__param' name. Only
			// the four Original entries are named by the condition below. Hashtable.Add throws on
			// a repeated key, so each name must be unique.
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			hashAliasValues.Add("__paramBSBASE", __paramBSBASE);
			hashAliasValues.Add("__paramOriginal_BSBASE", __paramOriginal_BSBASE);
			hashAliasValues.Add("__paramBSTITLE", __paramBSTITLE);
			hashAliasValues.Add("__paramOriginal_BSTITLE", __paramOriginal_BSTITLE);
			// The short values are boxed as Int16, the type the attribute signature declares for
			// BSTYPE and BSICSTS.
			hashAliasValues.Add("__paramBSTYPE", __paramBSTYPE);
			hashAliasValues.Add("__paramOriginal_BSTYPE", __paramOriginal_BSTYPE);
			hashAliasValues.Add("__paramBSICSTS", __paramBSICSTS);
			hashAliasValues.Add("__paramOriginal_BSICSTS", __paramOriginal_BSICSTS);
			// Starts as an empty table that is passed to the bridge; its column count afterwards
			// decides whether the method returns it or null.
			System.Data.DataTable dataTableResult = new System.Data.DataTable();
			// The condition names the same '__paramOriginal_...' strings used as keys in
			// hashAliasValues, joined with AND, so renaming a key means renaming it here too.
			// Example: originals ('100', 'Cash', 1, 0) with new title 'Petty Cash' target only a
			// row whose four columns are still 100, Cash, 1 and 0.
			dbconnection.ExecuteNonQuery("GLM_MASTER_BASE_ACCOUNT", 
				" BSBASE = __paramOriginal_BSBASE " + 
				"  AND  " + 
				" BSTITLE = __paramOriginal_BSTITLE " + 
				"  AND  " + 
				" BSTYPE = __paramOriginal_BSTYPE " + 
				"  AND  " + 
				" BSICSTS = __paramOriginal_BSICSTS ", 
				hashAliasValues, 
				hashNewAliasValues, 
				Sage.Data.CRE.Interfaces.QueryType.Update, 
				dataTableResult, 
				out recordsaffected);
			// A result table with no columns makes the method return null rather than an empty
			// table, so callers must test the return value before using it.
			if (dataTableResult.Columns.Count > 0)
			{
				return dataTableResult;
			}
			return null;
		}
		

		/// <summary>
		/// Deletes by key only: unlike the update, both the attribute query and the condition
		/// compare BSBASE alone, so the other columns need not match.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllBaseAccounts_DELETE [!String:BSBASE:Original:@Original_BSBASE]")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllBaseAccounts_DELETE (@Original_BSBASE System.String) AS DELETE FROM GLM_MASTER_BASE_ACCOUNT WHERE  BSBASE=@Original_BSBASE")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"GLM_MASTER_BASE_ACCOUNT"},new string[]{"GLM_MASTER_BASE_ACCOUNT"})]
		static public void spAllBaseAccounts_DELETE(string __paramOriginal_BSBASE, IDataBridge dbconnection, out int recordsaffected)
		{
			// Same null-bridge guard as every other method here.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Only the original key is supplied. There are no new values, so null is passed in
			// their place below.
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			hashAliasValues.Add("__paramOriginal_BSBASE", __paramOriginal_BSBASE);
			recordsaffected = 0;
			// This ExecuteNonQuery overload takes no result table, which is why the method returns
			// void; recordsaffected comes only from the bridge. Example: deleting base '100'
			// targets every row whose BSBASE equals '100'.
			dbconnection.ExecuteNonQuery("GLM_MASTER_BASE_ACCOUNT", " BSBASE = __paramOriginal_BSBASE ", hashAliasValues, null, Sage.Data.CRE.Interfaces.QueryType.Delete, out recordsaffected);
		}

		/// <summary>
		/// The same six column names appear in the Columns attribute, in both alias arrays and in
		/// the StringCollection built below, in the same order; change them together.
		/// </summary>
		[StoredProcedureTableNameAttribute("GLM_MASTER_JOURNAL")]
		[StoredProcedureColumnsAttribute(new string[]{"JJRNNUM", "JTITLE", "JABBR", "JINTRCO", "JINCREF", "JTYPE"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllJournals ")]
		[StoredProcedureAliasInformationAttribute(new string[]{"JJRNNUM", "JTITLE", "JABBR", "JINTRCO", "JINCREF", "JTYPE"},new string[]{"JJRNNUM", "JTITLE", "JABBR", "JINTRCO", "JINCREF", "JTYPE"},new string[]{"GLM_MASTER_JOURNAL"},new string[]{"GLM_MASTER_JOURNAL"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllJournals() AS SELECT JJRNNUM, JTITLE, JABBR, JINTRCO, JINCREF, JTYPE FROM GLM_MASTER_JOURNAL")]
		static public System.Data.DataSet spAllJournals(IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge raises StoredProcedureException before any DataSet is made.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			// Lists the six columns to read, in the order the attribute SELECT names them.
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("JJRNNUM");
			stringCollectionColumnNames.Add("JTITLE");
			stringCollectionColumnNames.Add("JABBR");
			stringCollectionColumnNames.Add("JINTRCO");
			stringCollectionColumnNames.Add("JINCREF");
			stringCollectionColumnNames.Add("JTYPE");
			// The clause, join and alias tables stay empty, consistent with the attribute SELECT,
			// which has no WHERE or JOIN.
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			// The empty strings and LockAction.None go with that unfiltered read, and no lock is
			// requested on the scanned rows.
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_JOURNAL", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			// The scanned table becomes the DataSet's first table, which the lines below reach as
			// Tables[0].
			dataSetToAddTo.Tables.Add(dataTableResult);
			// Only a non-null result has its view sort cleared and its rows counted; otherwise
			// recordsaffected stays 0.
			if (dataTableResult != null)
			{
				// An empty Sort string leaves the default view in the table's own row order.
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				// This counts rows returned, not rows changed: a scan yielding 3 journals sets
				// recordsaffected to 3.
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// All six columns, including the byte key JJRNNUM, are supplied as Default values. There
		/// are no Original entries because an insert has no earlier row to match.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllJournals_INSERT [!Byte:JJRNNUM:Default:@JJRNNUM], [!String:JTITLE:Default:@JTITLE], [!String:JABBR:Default:@JABBR], [!Boolean:JINTRCO:Default:@JINTRCO], [!Boolean:JINCREF:Default:@JINCREF], [!Int16:JTYPE:Default:@JTYPE]")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_JOURNAL")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"GLM_MASTER_JOURNAL"},new string[]{"GLM_MASTER_JOURNAL"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllJournals_INSERT (@JJRNNUM System.Byte,@JTITLE System.String,@JABBR System.String,@JINTRCO System.Boolean,@JINCREF System.Boolean,@JTYPE System.Int16) AS INSERT INTO GLM_MASTER_JOURNAL ( JJRNNUM, JTITLE, JABBR, JINTRCO, JINCREF, JTYPE ) VALUES( @JJRNNUM, @JTITLE, @JABBR, @JINTRCO, @JINCREF, @JTYPE )")]
		static public System.Data.DataTable spAllJournals_INSERT(byte __paramJJRNNUM, string __paramJTITLE, string __paramJABBR, bool __paramJINTRCO, bool __paramJINCREF, short __paramJTYPE, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// Zero until the bridge reports its own count.
			recordsaffected = 0;
			// Column-keyed values for the new row, one for each column in the attribute INSERT
			// list.
			System.Collections.Hashtable hashNewAliasValues = new System.Collections.Hashtable();
			hashNewAliasValues.Add("JJRNNUM", __paramJJRNNUM);
			hashNewAliasValues.Add("JTITLE", __paramJTITLE);
			hashNewAliasValues.Add("JABBR", __paramJABBR);
			hashNewAliasValues.Add("JINTRCO", __paramJINTRCO);
			hashNewAliasValues.Add("JINCREF", __paramJINCREF);
			hashNewAliasValues.Add("JTYPE", __paramJTYPE);
			// The same six values again under '__param' names; the empty condition below names
			// none of them.
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			hashAliasValues.Add("__paramJJRNNUM", __paramJJRNNUM);
			hashAliasValues.Add("__paramJTITLE", __paramJTITLE);
			hashAliasValues.Add("__paramJABBR", __paramJABBR);
			hashAliasValues.Add("__paramJINTRCO", __paramJINTRCO);
			hashAliasValues.Add("__paramJINCREF", __paramJINCREF);
			hashAliasValues.Add("__paramJTYPE", __paramJTYPE);
			System.Data.DataTable dataTableResult = new System.Data.DataTable();
			// An insert has no condition, so the string is empty, and QueryType.Insert marks the
			// kind of write the two tables describe.
			dbconnection.ExecuteNonQuery("GLM_MASTER_JOURNAL", "", hashAliasValues, hashNewAliasValues, Sage.Data.CRE.Interfaces.QueryType.Insert, dataTableResult, out recordsaffected);
			// Same rule as the other writers: a result table with no columns gives null.
			if (dataTableResult.Columns.Count > 0)
			{
				return dataTableResult;
			}
			return null;
		}
		

		/// <summary>
		/// Each of the six columns has a new and an original value. The row is matched on all six
		/// originals, so a row changed by another writer between read and write no longer meets the
		/// condition.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllJournals_UPDATE [!Byte:JJRNNUM:Default:@JJRNNUM], [!Byte:JJRNNUM:Original:@Original_JJRNNUM], [!String:JTITLE:Default:@JTITLE], [!String:JTITLE:Original:@Original_JTITLE], [!String:JABBR:Default:@JABBR], [!String:JABBR:Original:@Original_JABBR], [!Boolean:JINTRCO:Default:@JINTRCO], [!Boolean:JINTRCO:Original:@Original_JINTRCO], [!Boolean:JINCREF:Default:@JINCREF], [!Boolean:JINCREF:Original:@Original_JINCREF], [!Int16:JTYPE:Default:@JTYPE], [!Int16:JTYPE:Original:@Original_JTYPE]")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_JOURNAL")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllJournals_UPDATE (@JJRNNUM System.Byte, @Original_JJRNNUM System.Byte, @JTITLE System.String, @Original_JTITLE System.String, @JABBR System.String, @Original_JABBR System.String, @JINTRCO System.Boolean, @Original_JINTRCO System.Boolean, @JINCREF System.Boolean, @Original_JINCREF System.Boolean, @JTYPE System.Int16, @Original_JTYPE System.Int16) AS UPDATE GLM_MASTER_JOURNAL SET  JTITLE=@JTITLE, JABBR=@JABBR, JINTRCO=@JINTRCO, JINCREF=@JINCREF, JTYPE=@JTYPE WHERE JJRNNUM=@Original_JJRNNUM and JTITLE=@Original_JTITLE and JABBR=@Original_JABBR and JINTRCO=@Original_JINTRCO and JINCREF=@Original_JINCREF and JTYPE=@Original_JTYPE")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"GLM_MASTER_JOURNAL"},new string[]{"GLM_MASTER_JOURNAL"})]
		static public System.Data.DataTable spAllJournals_UPDATE(byte __paramJJRNNUM, byte __paramOriginal_JJRNNUM, string __paramJTITLE, string __paramOriginal_JTITLE, string __paramJABBR, string __paramOriginal_JABBR, bool __paramJINTRCO, bool __paramOriginal_JINTRCO, bool __paramJINCREF, bool __paramOriginal_JINCREF, short __paramJTYPE, short __paramOriginal_JTYPE, IDataBridge dbconnection, out int recordsaffected)
		{
			// Same null-bridge guard.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			recordsaffected = 0;
			// The SET values cover only the five non-key columns. The __paramJJRNNUM argument is
			// stored only in the alias table below, under its '__param' name.
			System.Collections.Hashtable hashNewAliasValues = new System.Collections.Hashtable();
			hashNewAliasValues.Add("JTITLE", __paramJTITLE);
			hashNewAliasValues.Add("JABBR", __paramJABBR);
			hashNewAliasValues.Add("JINTRCO", __paramJINTRCO);
			hashNewAliasValues.Add("JINCREF", __paramJINCREF);
			hashNewAliasValues.Add("JTYPE", __paramJTYPE);
			// Twelve alias entries, a new and an original value for each of the six columns, each
			// under a distinct key.
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			hashAliasValues.Add("__paramJJRNNUM", __paramJJRNNUM);
			hashAliasValues.Add("__paramOriginal_JJRNNUM", __paramOriginal_JJRNNUM);
			hashAliasValues.Add("__paramJTITLE", __paramJTITLE);
			hashAliasValues.Add("__paramOriginal_JTITLE", __paramOriginal_JTITLE);
			hashAliasValues.Add("__paramJABBR", __paramJABBR);
			hashAliasValues.Add("__paramOriginal_JABBR", __paramOriginal_JABBR);
			hashAliasValues.Add("__paramJINTRCO", __paramJINTRCO);
			hashAliasValues.Add("__paramOriginal_JINTRCO", __paramOriginal_JINTRCO);
			hashAliasValues.Add("__paramJINCREF", __paramJINCREF);
			hashAliasValues.Add("__paramOriginal_JINCREF", __paramOriginal_JINCREF);
			hashAliasValues.Add("__paramJTYPE", __paramJTYPE);
			hashAliasValues.Add("__paramOriginal_JTYPE", __paramOriginal_JTYPE);
			System.Data.DataTable dataTableResult = new System.Data.DataTable();
			// Example: originals (3, 'Sales', 'SJ', false, false, 1) with new title 'Sales
			// Journal' target only a journal whose six stored values still equal those originals.
			// The bridge reports the count through recordsaffected.
			dbconnection.ExecuteNonQuery("GLM_MASTER_JOURNAL", 
				" JJRNNUM = __paramOriginal_JJRNNUM " + 
				"  AND  " + 
				" JTITLE = __paramOriginal_JTITLE " + 
				"  AND  " + 
				" JABBR = __paramOriginal_JABBR " + 
				"  AND  " + 
				" JINTRCO = __paramOriginal_JINTRCO " + 
				"  AND  " + 
				" JINCREF = __paramOriginal_JINCREF " + 
				"  AND  " + 
				" JTYPE = __paramOriginal_JTYPE ", 
				hashAliasValues, 
				hashNewAliasValues, 
				Sage.Data.CRE.Interfaces.QueryType.Update, 
				dataTableResult, 
				out recordsaffected);
			// Null unless the bridge gave the result table columns.
			if (dataTableResult.Columns.Count > 0)
			{
				return dataTableResult;
			}
			return null;
		}
		

		/// <summary>
		/// Removes journals by number alone. The byte parameter matches the Byte type in the call
		/// signature.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllJournals_DELETE (@Original_JJRNNUM System.Byte) AS DELETE FROM GLM_MASTER_JOURNAL WHERE  JJRNNUM=@Original_JJRNNUM")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllJournals_DELETE [!Byte:JJRNNUM:Original:@Original_JJRNNUM]")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_JOURNAL")]
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"GLM_MASTER_JOURNAL"},new string[]{"GLM_MASTER_JOURNAL"})]
		static public void spAllJournals_DELETE(byte __paramOriginal_JJRNNUM, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// A single original key; null replaces the new-value table because nothing is set.
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			hashAliasValues.Add("__paramOriginal_JJRNNUM", __paramOriginal_JJRNNUM);
			recordsaffected = 0;
			// Uses the overload without a result table, as in spAllBaseAccounts_DELETE.
			dbconnection.ExecuteNonQuery("GLM_MASTER_JOURNAL", " JJRNNUM = __paramOriginal_JJRNNUM ", hashAliasValues, null, Sage.Data.CRE.Interfaces.QueryType.Delete, out recordsaffected);
		}

		/// <summary>
		/// Reads AACCT and ATITLE from GLM_MASTER_ACCOUNT. The body is the same as spAllAccounts
		/// below; only the procedure name in the attributes differs.
		/// </summary>
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT")]
		[StoredProcedureColumnsAttribute(new string[]{"AACCT", "ATITLE"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLAccountList ")]
		[StoredProcedureAliasInformationAttribute(new string[]{"AACCT", "ATITLE"},new string[]{"AACCT", "ATITLE"},new string[]{"GLM_MASTER_ACCOUNT"},new string[]{"GLM_MASTER_ACCOUNT"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLAccountList() AS SELECT AACCT, ATITLE FROM GLM_MASTER_ACCOUNT")]
		static public System.Data.DataSet spGLAccountList(IDataBridge dbconnection, out int recordsaffected)
		{
			// A null bridge is rejected before any collection is created.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("AACCT");
			stringCollectionColumnNames.Add("ATITLE");
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			// Same unfiltered, unlocked scan as spAllJournals, here over two columns.
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			dataSetToAddTo.Tables.Add(dataTableResult);
			if (dataTableResult != null)
			{
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				// Example: four accounts scanned give recordsaffected 4; a null result leaves it
				// 0.
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// Reads three columns of the prefix-A table, including PAFISC, the column that
		/// spClosePriorGLPeriods_PrefixA filters on.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLPrefixAList() AS SELECT PAPRFX, PADESC, PAFISC FROM GLM_MASTER_ACCOUNT_PREFIX_A")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLPrefixAList ")]
		[StoredProcedureAliasInformationAttribute(new string[]{"PAPRFX", "PADESC", "PAFISC"},new string[]{"PAPRFX", "PADESC", "PAFISC"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"})]
		[StoredProcedureColumnsAttribute(new string[]{"PAPRFX", "PADESC", "PAFISC"})]
		static public System.Data.DataSet spGLPrefixAList(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("PAPRFX");
			stringCollectionColumnNames.Add("PADESC");
			stringCollectionColumnNames.Add("PAFISC");
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			// The table name and column list must match the Table and Columns attributes above.
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			dataSetToAddTo.Tables.Add(dataTableResult);
			if (dataTableResult != null)
			{
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// Reads the two columns of the AB prefix table with the same scan-and-wrap steps.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLPrefixABList ")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
		[StoredProcedureColumnsAttribute(new string[]{"PBPRFX", "PBDESC"})]
		[StoredProcedureAliasInformationAttribute(new string[]{"PBPRFX", "PBDESC"},new string[]{"PBPRFX", "PBDESC"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_AB"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLPrefixABList() AS SELECT PBPRFX, PBDESC FROM GLM_MASTER_ACCOUNT_PREFIX_AB")]
		static public System.Data.DataSet spGLPrefixABList(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("PBPRFX");
			stringCollectionColumnNames.Add("PBDESC");
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			// Empty clause and join tables and LockAction.None, as in the other list readers.
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			dataSetToAddTo.Tables.Add(dataTableResult);
			if (dataTableResult != null)
			{
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// Reads the two columns of the ABC prefix table with the same scan-and-wrap steps.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[]{"PCPRFX", "PCDESC"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLPrefixABCList ")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_ABC")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLPrefixABCList() AS SELECT PCPRFX, PCDESC FROM GLM_MASTER_ACCOUNT_PREFIX_ABC")]
		[StoredProcedureAliasInformationAttribute(new string[]{"PCPRFX", "PCDESC"},new string[]{"PCPRFX", "PCDESC"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_ABC"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_ABC"})]
		static public System.Data.DataSet spGLPrefixABCList(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("PCPRFX");
			stringCollectionColumnNames.Add("PCDESC");
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_ABC", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			dataSetToAddTo.Tables.Add(dataTableResult);
			if (dataTableResult != null)
			{
				// The view sort is cleared only after the null check has passed.
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// Lists base accounts by the BSBASE and BSTITLE columns that the base-account update and
		/// delete above work on.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLBaseAccountList() AS SELECT BSBASE, BSTITLE FROM GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureColumnsAttribute(new string[]{"BSBASE", "BSTITLE"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLBaseAccountList ")]
		[StoredProcedureAliasInformationAttribute(new string[]{"BSBASE", "BSTITLE"},new string[]{"BSBASE", "BSTITLE"},new string[]{"GLM_MASTER_BASE_ACCOUNT"},new string[]{"GLM_MASTER_BASE_ACCOUNT"})]
		static public System.Data.DataSet spGLBaseAccountList(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("BSBASE");
			stringCollectionColumnNames.Add("BSTITLE");
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			// Same table as spAllBaseAccounts_UPDATE, read without a condition.
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_BASE_ACCOUNT", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			dataSetToAddTo.Tables.Add(dataTableResult);
			if (dataTableResult != null)
			{
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// Same table and two columns as spGLAccountList. The two methods share no code, so a
		/// change to one does not reach the other.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[]{"AACCT", "ATITLE"},new string[]{"AACCT", "ATITLE"},new string[]{"GLM_MASTER_ACCOUNT"},new string[]{"GLM_MASTER_ACCOUNT"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllAccounts ")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllAccounts() AS SELECT AACCT, ATITLE FROM GLM_MASTER_ACCOUNT")]
		[StoredProcedureColumnsAttribute(new string[]{"AACCT", "ATITLE"})]
		static public System.Data.DataSet spAllAccounts(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			System.Data.DataSet	dataSetToAddTo = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection stringCollectionColumnNames = new System.Collections.Specialized.StringCollection();
			stringCollectionColumnNames.Add("AACCT");
			stringCollectionColumnNames.Add("ATITLE");
			System.Collections.Hashtable hashClauses = new System.Collections.Hashtable();
			System.Collections.Hashtable hashJoins = new System.Collections.Hashtable();
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable dataTableResult = null;
			dataTableResult = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT", "", hashClauses, hashJoins, stringCollectionColumnNames, hashAliasValues, Sage.Data.CRE.Interfaces.LockAction.None, "");
			dataSetToAddTo.Tables.Add(dataTableResult);
			if (dataTableResult != null)
			{
				dataSetToAddTo.Tables[0].DefaultView.Sort="";
				// The row count becomes recordsaffected, as in every reader here.
				recordsaffected = dataSetToAddTo.Tables[0].Rows.Count;
			}
			return dataSetToAddTo;
		}
		

		/// <summary>
		/// Sets a fixed list of PAPCL columns to true on each prefix-A row whose PAFISC equals 1.
		/// The keys added below must stay the same as the SET list in the attribute query.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[]{},new string[]{},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"},new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spClosePriorGLPeriods_PrefixA ")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spClosePriorGLPeriods_PrefixA() AS UPDATE GLM_MASTER_ACCOUNT_PREFIX_A SET PAPCL2=true, PAPCL3=true, PAPCL4=true, PAPCL5=true, PAPCL6=true, PAPCL7=true, PAPCL8=true, PAPCL9=true, PAPCL10=true, PAPCL11=true, PAPCL12=true, PAPCL14=true, PAPCL15=true, PAPCL16=true, PAPCL17=true, PAPCL18=true, PAPCL19=true, PAPCL20=true, PAPCL21=true, PAPCL22=true, PAPCL23=true, PAPCL24=true, PAPCL25=true WHERE PAFISC=1")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
		static public System.Data.DataTable spClosePriorGLPeriods_PrefixA(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// The method takes only the bridge, so every value it writes is a constant.
			recordsaffected = 0;
			// Each entry sets one column to true, keyed by the column name. Example: a row with
			// PAFISC 1 and PAPCL2 false ends with PAPCL2 true, and rows with any other PAFISC
			// value are not in the condition.
			System.Collections.Hashtable hashNewAliasValues = new System.Collections.Hashtable();
			hashNewAliasValues.Add("PAPCL2", true);
			hashNewAliasValues.Add("PAPCL3", true);
			hashNewAliasValues.Add("PAPCL4", true);
			hashNewAliasValues.Add("PAPCL5", true);
			hashNewAliasValues.Add("PAPCL6", true);
			hashNewAliasValues.Add("PAPCL7", true);
			hashNewAliasValues.Add("PAPCL8", true);
			hashNewAliasValues.Add("PAPCL9", true);
			hashNewAliasValues.Add("PAPCL10", true);
			hashNewAliasValues.Add("PAPCL11", true);
			hashNewAliasValues.Add("PAPCL12", true);
			hashNewAliasValues.Add("PAPCL14", true);
			hashNewAliasValues.Add("PAPCL15", true);
			hashNewAliasValues.Add("PAPCL16", true);
			hashNewAliasValues.Add("PAPCL17", true);
			hashNewAliasValues.Add("PAPCL18", true);
			hashNewAliasValues.Add("PAPCL19", true);
			hashNewAliasValues.Add("PAPCL20", true);
			hashNewAliasValues.Add("PAPCL21", true);
			hashNewAliasValues.Add("PAPCL22", true);
			hashNewAliasValues.Add("PAPCL23", true);
			hashNewAliasValues.Add("PAPCL24", true);
			hashNewAliasValues.Add("PAPCL25", true);
			// Left empty because the condition uses a literal instead of an alias name.
			System.Collections.Hashtable hashAliasValues = new System.Collections.Hashtable();
			System.Data.DataTable dataTableResult = new System.Data.DataTable();
			// The 1 is written into the condition text itself, matching WHERE PAFISC=1 in the
			// attribute query.
			dbconnection.ExecuteNonQuery("GLM_MASTER_ACCOUNT_PREFIX_A", " PAFISC = 1 ", hashAliasValues, hashNewAliasValues, Sage.Data.CRE.Interfaces.QueryType.Update, dataTableResult, out recordsaffected);
			// Null unless the bridge gave the result table columns, as in the other updates.
			if (dataTableResult.Columns.Count > 0)
			{
				return dataTableResult;
			}
			return null;
		}
		

	
		

	}
}
