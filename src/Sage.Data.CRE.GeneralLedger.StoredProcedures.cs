/*
 * Runs a set of named SQL procedures over general-ledger tables as static C# methods. Each method
 * turns its arguments into hashtables and makes one call on the IDataBridge it is given. The
 * attributes on each method hold the procedure's SQL text, call string, table name and column
 * lists, and the body performs the same operation through the bridge: UPDATE procedures use
 * ExecuteNonQuery, SELECT procedures use ExecuteScan, and spCreateGLM uses CreateFile. No method
 * calls another and there is no shared state, so the methods can be called in any order; each one
 * checks its connection first and reports a count through its out parameter. Several methods pair
 * up by table and columns, such as a conflict count and an update over the same intercompany
 * columns.
 */
using Sage.Data.CRE.Interfaces;
namespace Sage.Data.CRE.GeneralLedger {
public partial class StoredProcedures  {
	/// <summary>
	/// Writes all twenty-nine columns of GLM_MASTER_FISCAL_CONTROLS in one UPDATE. It takes one
	/// argument per column, in the same order as the SET list of the SQL on the attribute below.
	/// PDATE and FDATE arrive as object so a caller can pass null or DBNull; the other values are
	/// typed. It returns the DataTable the bridge fills, or null, and reports the bridge's row
	/// count through recordsaffected.
	/// </summary>
	[StoredProcedureTableNameAttribute("GLM_MASTER_FISCAL_CONTROLS")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spCoreFiscalControls_UPDATE [!Int16:FISCENT:Default:@FISCENT], [!Boolean:INTRCHK:Default:@INTRCHK], [!String:INTRACT:Default:@INTRACT], [!String:REACCT:Default:@REACCT], [!String:SPSACCT:Default:@SPSACCT], [!Int16:FRCZERO:Default:@FRCZERO], [!Int16:ACCTENT:Default:@ACCTENT], [!Boolean:AUTOCLS:Default:@AUTOCLS], [!Boolean:STRHIST:Default:@STRHIST], [!Boolean:DELEXP:Default:@DELEXP], [!Boolean:DELSUM:Default:@DELSUM], [!Boolean:EDITTR:Default:@EDITTR], [!Boolean:TYPEDCA:Default:@TYPEDCA], [!Boolean:ENTRCLS:Default:@ENTRCLS], [!UInt16:SUMMBY:Default:@SUMMBY], [!Int16:PRBDEF:Default:@PRBDEF], [!String:LASTBAT:Default:@LASTBAT], [!DateTime:PDATE:Default:@PDATE], [!Byte:PERCODE:Default:@PERCODE], [!DateTime:FDATE:Default:@FDATE], [!String:APBNK:Default:@APBNK], [!String:APRVL:Default:@APRVL], [!String:FEDID:Default:@FEDID], [!Boolean:FORENT:Default:@FORENT], [!String:ABN:Default:@ABN], [!Int16:BLLVL:Default:@BLLVL], [!Int16:PRCTL:Default:@PRCTL], [!Boolean:PRTNRS:Default:@PRTNRS], [!Boolean:U13PA:Default:@U13PA]")]
	[StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"})]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCoreFiscalControls_UPDATE (@FISCENT Int16,@INTRCHK Boolean,@INTRACT String,@REACCT String,@SPSACCT String,@FRCZERO Int16,@ACCTENT Int16,@AUTOCLS Boolean,@STRHIST Boolean,@DELEXP Boolean,@DELSUM Boolean,@EDITTR Boolean,@TYPEDCA Boolean,@ENTRCLS Boolean,@SUMMBY UInt16,@PRBDEF Int16,@LASTBAT String,@PDATE DateTime,@PERCODE Byte,@FDATE DateTime,@APBNK String,@APRVL String,@FEDID String,@FORENT Boolean,@ABN String,@BLLVL Int16,@PRCTL Int16,@PRTNRS Boolean,@U13PA Boolean) AS UPDATE GLM_MASTER_FISCAL_CONTROLS SET FISCENT=@FISCENT, INTRCHK=@INTRCHK, INTRACT=@INTRACT, REACCT=@REACCT, SPSACCT=@SPSACCT, FRCZERO=@FRCZERO, ACCTENT=@ACCTENT, AUTOCLS=@AUTOCLS, STRHIST=@STRHIST, DELEXP=@DELEXP, DELSUM=@DELSUM, EDITTR=@EDITTR, TYPEDCA=@TYPEDCA, ENTRCLS=@ENTRCLS, SUMMBY=@SUMMBY, PRBDEF=@PRBDEF, LASTBAT=@LASTBAT, PDATE=@PDATE, PERCODE=@PERCODE, FDATE=@FDATE, APBNK=@APBNK, APRVL=@APRVL, FEDID=@FEDID, FORENT=@FORENT, ABN=@ABN, BLLVL=@BLLVL, PRCTL=@PRCTL, PRTNRS=@PRTNRS, U13PA=@U13PA")]
	public static System.Data.DataTable spCoreFiscalControls_UPDATE(short __paramFISCENT, bool __paramINTRCHK, string __paramINTRACT, string __paramREACCT, string __paramSPSACCT, short __paramFRCZERO, short __paramACCTENT, bool __paramAUTOCLS, bool __paramSTRHIST, bool __paramDELEXP, bool __paramDELSUM, bool __paramEDITTR, bool __paramTYPEDCA, bool __paramENTRCLS, ushort __paramSUMMBY, short __paramPRBDEF, string __paramLASTBAT, object __paramPDATE, byte __paramPERCODE, object __paramFDATE, string __paramAPBNK, string __paramAPRVL, string __paramFEDID, bool __paramFORENT, string __paramABN, short __paramBLLVL, short __paramPRCTL, bool __paramPRTNRS, bool __paramU13PA, IDataBridge dbconnection, out int recordsaffected) {
		// A null bridge is rejected before any hashtable is built, so nothing else runs. The same
		// check opens every method in this class.
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		// The out parameter must be assigned before the bridge call; ExecuteNonQuery then sets it
		// again through its own out argument.
		recordsaffected = 0;

		// tempcolumns is keyed by table column name and holds the values to write, which is the
		// SET list of the UPDATE. Hashtable.Add throws on a repeated key, so each column can
		// appear only once.
		System.Collections.Hashtable tempcolumns = new System.Collections.Hashtable();
		tempcolumns.Add("FISCENT", __paramFISCENT);
		tempcolumns.Add("INTRCHK", __paramINTRCHK);
		tempcolumns.Add("INTRACT", __paramINTRACT);
		tempcolumns.Add("REACCT", __paramREACCT);
		tempcolumns.Add("SPSACCT", __paramSPSACCT);
		tempcolumns.Add("FRCZERO", __paramFRCZERO);
		tempcolumns.Add("ACCTENT", __paramACCTENT);
		tempcolumns.Add("AUTOCLS", __paramAUTOCLS);
		tempcolumns.Add("STRHIST", __paramSTRHIST);
		tempcolumns.Add("DELEXP", __paramDELEXP);
		tempcolumns.Add("DELSUM", __paramDELSUM);
		tempcolumns.Add("EDITTR", __paramEDITTR);
		tempcolumns.Add("TYPEDCA", __paramTYPEDCA);
		tempcolumns.Add("ENTRCLS", __paramENTRCLS);
		tempcolumns.Add("SUMMBY", __paramSUMMBY);
		tempcolumns.Add("PRBDEF", __paramPRBDEF);
		tempcolumns.Add("LASTBAT", __paramLASTBAT);
		// A null or DBNull date is passed through unchanged. Any other value goes through
		// Convert.ToDateTime: a DateTime stays as it is, a string is parsed with the current
		// culture, and a string that cannot be parsed throws FormatException before the bridge is
		// called.
		tempcolumns.Add("PDATE", ((__paramPDATE == null || __paramPDATE is System.DBNull) ? __paramPDATE : System.Convert.ToDateTime(__paramPDATE)));
		tempcolumns.Add("PERCODE", __paramPERCODE);
		// FDATE follows the same null, DBNull and conversion rule as PDATE.
		tempcolumns.Add("FDATE", ((__paramFDATE == null || __paramFDATE is System.DBNull) ? __paramFDATE : System.Convert.ToDateTime(__paramFDATE)));
		tempcolumns.Add("APBNK", __paramAPBNK);
		tempcolumns.Add("APRVL", __paramAPRVL);
		tempcolumns.Add("FEDID", __paramFEDID);
		tempcolumns.Add("FORENT", __paramFORENT);
		tempcolumns.Add("ABN", __paramABN);
		tempcolumns.Add("BLLVL", __paramBLLVL);
		tempcolumns.Add("PRCTL", __paramPRCTL);
		tempcolumns.Add("PRTNRS", __paramPRTNRS);
		tempcolumns.Add("U13PA", __paramU13PA);

		// hashparameters is keyed by the procedure's parameter names with a __param prefix and
		// holds the raw arguments. Here the two date entries keep the caller's unconverted object,
		// so a string stays a string, while tempcolumns holds the converted DateTime.
		System.Collections.Hashtable hashparameters = new System.Collections.Hashtable();
		hashparameters.Add("__paramFISCENT", __paramFISCENT);
		hashparameters.Add("__paramINTRCHK", __paramINTRCHK);
		hashparameters.Add("__paramINTRACT", __paramINTRACT);
		hashparameters.Add("__paramREACCT", __paramREACCT);
		hashparameters.Add("__paramSPSACCT", __paramSPSACCT);
		hashparameters.Add("__paramFRCZERO", __paramFRCZERO);
		hashparameters.Add("__paramACCTENT", __paramACCTENT);
		hashparameters.Add("__paramAUTOCLS", __paramAUTOCLS);
		hashparameters.Add("__paramSTRHIST", __paramSTRHIST);
		hashparameters.Add("__paramDELEXP", __paramDELEXP);
		hashparameters.Add("__paramDELSUM", __paramDELSUM);
		hashparameters.Add("__paramEDITTR", __paramEDITTR);
		hashparameters.Add("__paramTYPEDCA", __paramTYPEDCA);
		hashparameters.Add("__paramENTRCLS", __paramENTRCLS);
		hashparameters.Add("__paramSUMMBY", __paramSUMMBY);
		hashparameters.Add("__paramPRBDEF", __paramPRBDEF);
		hashparameters.Add("__paramLASTBAT", __paramLASTBAT);
		hashparameters.Add("__paramPDATE", __paramPDATE);
		hashparameters.Add("__paramPERCODE", __paramPERCODE);
		hashparameters.Add("__paramFDATE", __paramFDATE);
		hashparameters.Add("__paramAPBNK", __paramAPBNK);
		hashparameters.Add("__paramAPRVL", __paramAPRVL);
		hashparameters.Add("__paramFEDID", __paramFEDID);
		hashparameters.Add("__paramFORENT", __paramFORENT);
		hashparameters.Add("__paramABN", __paramABN);
		hashparameters.Add("__paramBLLVL", __paramBLLVL);
		hashparameters.Add("__paramPRCTL", __paramPRCTL);
		hashparameters.Add("__paramPRTNRS", __paramPRTNRS);
		hashparameters.Add("__paramU13PA", __paramU13PA);

		// dt starts as an empty table that the bridge may fill. No filter expression is passed,
		// which matches the attribute's SQL: it has no WHERE clause.
		System.Data.DataTable dt = new System.Data.DataTable();
		dbconnection.ExecuteNonQuery("GLM_MASTER_FISCAL_CONTROLS", "",
			hashparameters, tempcolumns, QueryType.UPDATE, dt, out recordsaffected);
		// Callers must handle null here. A table that the bridge left without columns is replaced
		// by null, and only a table with at least one column is returned.
		return dt.Columns.Count > 0 ? dt : null;
	}

	/// <summary>
	/// Creates the MASTER.GLM file through the bridge. It passes the file name and the two values
	/// from the WITH clause of the attribute's SQL as CreateFile's arguments. Nothing is returned;
	/// the result is shown only through recordsaffected.
	/// </summary>
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spCreateGLM ")]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCreateGLM() AS CREATE FILE \"MASTER.GLM\" WITH \"GLM,0\"")]
	[StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {}, new string[] {})]
	public static void spCreateGLM(IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		recordsaffected = 0;

		dbconnection.CreateFile("MASTER.GLM","GLM", 0);

		// recordsaffected becomes 1 only after CreateFile returns. It therefore counts the one
		// file created, not any figure reported by the bridge.
		recordsaffected = 1;
	}

	/// <summary>
	/// Reads the REACCT and SPSACCT columns of GLM_MASTER_FISCAL_CONTROLS, with no filter and
	/// without locking, and returns them as the only table of a new DataSet.
	/// spDefaultGLAccounts_UPDATE writes the same two columns.
	/// </summary>
	[StoredProcedureTableNameAttribute("GLM_MASTER_FISCAL_CONTROLS")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spDefaultGLAccounts ")]
	[StoredProcedureAliasInformationAttribute(new string[] {"REACCT", "SPSACCT"}, new string[] {"REACCT", "SPSACCT"}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"})]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spDefaultGLAccounts () AS SELECT REACCT, SPSACCT FROM GLM_MASTER_FISCAL_CONTROLS")]
	[StoredProcedureColumnsAttribute(new string[] {"REACCT", "SPSACCT"})]
	public static System.Data.DataSet spDefaultGLAccounts(IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		// wantedColumns limits the scan to these two columns, in the order of the attribute's
		// column list.
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();
		wantedColumns.Add("REACCT");
		wantedColumns.Add("SPSACCT");

		// The parameter and compare hashtables stay empty because this query takes no arguments
		// and has no WHERE clause.
		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		t = dbconnection.ExecuteScan("GLM_MASTER_FISCAL_CONTROLS", "", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			// Clears any sort on the default view, so a view over the result keeps the row order
			// the bridge returned.
			DS.Tables[0].DefaultView.Sort = "";
			// recordsaffected is the number of rows read; for example, it is 1 when the table
			// holds one row.
			recordsaffected = DS.Tables[0].Rows.Count;
		}

		return DS;
	}

	/// <summary>
	/// Overwrites REACCT and SPSACCT in GLM_MASTER_FISCAL_CONTROLS, the same pair of columns
	/// spDefaultGLAccounts reads. The steps are the same as in spCoreFiscalControls_UPDATE, with
	/// two columns instead of twenty-nine.
	/// </summary>
	[StoredProcedureTableNameAttribute("GLM_MASTER_FISCAL_CONTROLS")]
	[StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"})]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spDefaultGLAccounts_UPDATE [!String:REACCT:Default:@REACCT], [!String:SPSACCT:Default:@SPSACCT]")]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spDefaultGLAccounts_UPDATE (@REACCT String,@SPSACCT String) AS UPDATE GLM_MASTER_FISCAL_CONTROLS SET REACCT=@REACCT, SPSACCT=@SPSACCT")]
	public static System.Data.DataTable spDefaultGLAccounts_UPDATE(string __paramREACCT, string __paramSPSACCT, IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		recordsaffected = 0;

		// Here the column names and the parameter names differ only by the __param prefix, so each
		// value goes into both hashtables under its own key.
		System.Collections.Hashtable tempcolumns = new System.Collections.Hashtable();
		tempcolumns.Add("REACCT", __paramREACCT);
		tempcolumns.Add("SPSACCT", __paramSPSACCT);

		System.Collections.Hashtable hashparameters = new System.Collections.Hashtable();
		hashparameters.Add("__paramREACCT", __paramREACCT);
		hashparameters.Add("__paramSPSACCT", __paramSPSACCT);

		System.Data.DataTable dt = new System.Data.DataTable();
		dbconnection.ExecuteNonQuery("GLM_MASTER_FISCAL_CONTROLS", "",
			hashparameters, tempcolumns, QueryType.UPDATE, dt, out recordsaffected);
		// As in the larger update, the result is null when the bridge left the table without
		// columns.
		return dt.Columns.Count > 0 ? dt : null;
	}

	/// <summary>
	/// Counts the rows of GLM_MASTER_ACCOUNT_PREFIX_A whose PAICPAY or PAICREC differs from the
	/// given pair. These are the rows that spUpdatePrefixAIntercompany, which sets both columns
	/// with no WHERE clause, would change.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixAIntercompanyConflict (@ICPAY String,@ICREC String) AS SELECT COUNT(*) FROM GLM_MASTER_ACCOUNT_PREFIX_A WHERE PAICPAY<>@ICPAY OR PAICREC<>@ICREC")]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixAIntercompanyConflict [!String:ICPAY:Default:@ICPAY], [!String:ICREC:Default:@ICREC]")]
	[StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"})]
	[StoredProcedureColumnsAttribute(new string[] {"*"})]
	public static System.Data.DataSet spPrefixAIntercompanyConflict(string __paramICPAY, string __paramICREC, IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		// wantedColumns stays empty, matching the "*" column list on the attributes.
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();

		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		// These keys must match the tokens __paramICPAY and __paramICREC in the filter string
		// below, because the filter names the parameters rather than holding their values.
		parameters.Add("__paramICPAY", __paramICPAY);
		parameters.Add("__paramICREC", __paramICREC);
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		// The filter is the attribute's WHERE clause with __param names in place of the @ names.
		// Because of the OR, a row matches when either column differs; for example, a row with the
		// same PAICPAY but a different PAICREC still matches.
		t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A", " PAICPAY <> __paramICPAY   OR   PAICREC <> __paramICREC ", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			DS.Tables[0].DefaultView.Sort = "";
			// recordsaffected is taken before Aggregates.COUNT runs, so it is the number of rows
			// the scan matched; for example, it is 3 when three rows differ in either column.
			recordsaffected = DS.Tables[0].Rows.Count;
		}
		// Aggregates.COUNT is applied to the whole DataSet after the scan, in line with the
		// COUNT(*) in the attribute's SQL. The DataSet is returned only after this call.
		Aggregates.COUNT(DS);
		return DS;
	}

	/// <summary>
	/// Sets PAICPAY and PAICREC on GLM_MASTER_ACCOUNT_PREFIX_A to the given pair with no filter. It
	/// is the counterpart of spPrefixAIntercompanyConflict, which counts the rows this update would
	/// change.
	/// </summary>
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spUpdatePrefixAIntercompany [!String:ICPAY:Default:@ICPAY], [!String:ICREC:Default:@ICREC]")]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUpdatePrefixAIntercompany (@ICPAY String,@ICREC String) AS UPDATE GLM_MASTER_ACCOUNT_PREFIX_A SET PAICPAY=@ICPAY, PAICREC=@ICREC")]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
	[StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"})]
	public static System.Data.DataTable spUpdatePrefixAIntercompany(string __paramICPAY, string __paramICREC, IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		recordsaffected = 0;

		// The arguments are named ICPAY and ICREC but the columns are PAICPAY and PAICREC.
		// tempcolumns therefore uses the column names, while hashparameters keeps the __param
		// parameter names.
		System.Collections.Hashtable tempcolumns = new System.Collections.Hashtable();
		tempcolumns.Add("PAICPAY", __paramICPAY);
		tempcolumns.Add("PAICREC", __paramICREC);

		System.Collections.Hashtable hashparameters = new System.Collections.Hashtable();
		hashparameters.Add("__paramICPAY", __paramICPAY);
		hashparameters.Add("__paramICREC", __paramICREC);

		System.Data.DataTable dt = new System.Data.DataTable();
		dbconnection.ExecuteNonQuery("GLM_MASTER_ACCOUNT_PREFIX_A", "",
			hashparameters, tempcolumns, QueryType.UPDATE, dt, out recordsaffected);
		// The result is null when the bridge left the table without columns.
		return dt.Columns.Count > 0 ? dt : null;
	}

	/// <summary>
	/// Counts conflicts like spPrefixAIntercompanyConflict, but against
	/// GLM_MASTER_ACCOUNT_PREFIX_AB and its PBICPAY and PBICREC columns. The table name ends in AB
	/// even though the method name says B.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixBIntercompanyConflict (@ICPAY String,@ICREC String) AS SELECT COUNT(*) FROM GLM_MASTER_ACCOUNT_PREFIX_AB WHERE PBICPAY<>@ICPAY OR PBICREC<>@ICREC")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixBIntercompanyConflict [!String:ICPAY:Default:@ICPAY], [!String:ICREC:Default:@ICREC]")]
	[StoredProcedureColumnsAttribute(new string[] {"*"})]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
	[StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
	public static System.Data.DataSet spPrefixBIntercompanyConflict(string __paramICPAY, string __paramICREC, IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();

		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		// These keys must match the __param tokens in the filter below.
		parameters.Add("__paramICPAY", __paramICPAY);
		parameters.Add("__paramICREC", __paramICREC);
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		// A row matches when PBICPAY or PBICREC differs from the given values; either difference
		// is enough.
		t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB", " PBICPAY <> __paramICPAY   OR   PBICREC <> __paramICREC ", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			DS.Tables[0].DefaultView.Sort = "";
			recordsaffected = DS.Tables[0].Rows.Count;
		}
		// recordsaffected already holds the row count of the scan before Aggregates.COUNT is
		// applied to the DataSet.
		Aggregates.COUNT(DS);
		return DS;
	}

	/// <summary>
	/// Sets PBICPAY and PBICREC on every row of GLM_MASTER_ACCOUNT_PREFIX_AB, since there is no
	/// filter. It is the counterpart of spPrefixBIntercompanyConflict.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUpdatePrefixBIntercompany (@ICPAY String,@ICREC String) AS UPDATE GLM_MASTER_ACCOUNT_PREFIX_AB SET PBICPAY=@ICPAY, PBICREC=@ICREC")]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spUpdatePrefixBIntercompany [!String:ICPAY:Default:@ICPAY], [!String:ICREC:Default:@ICREC]")]
	[StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
	public static System.Data.DataTable spUpdatePrefixBIntercompany(string __paramICPAY, string __paramICREC, IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}
		recordsaffected = 0;

		System.Collections.Hashtable tempcolumns = new System.Collections.Hashtable();
		// Here the column names carry the PB prefix, while the parameter keys below keep the
		// shared ICPAY and ICREC names.
		tempcolumns.Add("PBICPAY", __paramICPAY);
		tempcolumns.Add("PBICREC", __paramICREC);

		System.Collections.Hashtable hashparameters = new System.Collections.Hashtable();
		hashparameters.Add("__paramICPAY", __paramICPAY);
		hashparameters.Add("__paramICREC", __paramICREC);

		System.Data.DataTable dt = new System.Data.DataTable();
		dbconnection.ExecuteNonQuery("GLM_MASTER_ACCOUNT_PREFIX_AB", "",
			hashparameters, tempcolumns, QueryType.UPDATE, dt, out recordsaffected);
		return dt.Columns.Count > 0 ? dt : null;
	}

	/// <summary>
	/// Reads PAPRFX and PADESC from GLM_MASTER_ACCOUNT_PREFIX_A, with no filter and without
	/// locking. It returns a DataSet with a single table and sets recordsaffected to its row count.
	/// </summary>
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixA ")]
	[StoredProcedureColumnsAttribute(new string[] {"PAPRFX", "PADESC"})]
	[StoredProcedureAliasInformationAttribute(new string[] {"PAPRFX", "PADESC"}, new string[] {"PAPRFX", "PADESC"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"})]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixA() AS SELECT PAPRFX, PADESC FROM GLM_MASTER_ACCOUNT_PREFIX_A")]
	public static System.Data.DataSet spPrefixA(IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();
		wantedColumns.Add("PAPRFX");
		wantedColumns.Add("PADESC");

		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		// The table name and wantedColumns decide what is read; the empty hashtables mean no
		// parameters and no comparisons.
		t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A", "", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			DS.Tables[0].DefaultView.Sort = "";
			recordsaffected = DS.Tables[0].Rows.Count;
		}

		return DS;
	}

	/// <summary>
	/// Runs the same two-column scan over GLM_MASTER_ACCOUNT_PREFIX_AB, returning PBPRFX and
	/// PBDESC.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixAB() AS SELECT PBPRFX, PBDESC FROM GLM_MASTER_ACCOUNT_PREFIX_AB")]
	[StoredProcedureColumnsAttribute(new string[] {"PBPRFX", "PBDESC"})]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixAB ")]
	[StoredProcedureAliasInformationAttribute(new string[] {"PBPRFX", "PBDESC"}, new string[] {"PBPRFX", "PBDESC"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
	public static System.Data.DataSet spPrefixAB(IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();
		wantedColumns.Add("PBPRFX");
		wantedColumns.Add("PBDESC");

		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB", "", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			DS.Tables[0].DefaultView.Sort = "";
			// recordsaffected is the number of rows in GLM_MASTER_ACCOUNT_PREFIX_AB, the same
			// count spAllDivisions reports for this table.
			recordsaffected = DS.Tables[0].Rows.Count;
		}

		return DS;
	}

	/// <summary>
	/// Runs the same two-column scan over GLM_MASTER_ACCOUNT_PREFIX_ABC, returning PCPRFX and
	/// PCDESC.
	/// </summary>
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixABC ")]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_ABC")]
	[StoredProcedureAliasInformationAttribute(new string[] {"PCPRFX", "PCDESC"}, new string[] {"PCPRFX", "PCDESC"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_ABC"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_ABC"})]
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixABC() AS SELECT PCPRFX, PCDESC FROM GLM_MASTER_ACCOUNT_PREFIX_ABC")]
	[StoredProcedureColumnsAttribute(new string[] {"PCPRFX", "PCDESC"})]
	public static System.Data.DataSet spPrefixABC(IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();
		wantedColumns.Add("PCPRFX");
		wantedColumns.Add("PCDESC");

		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_ABC", "", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			DS.Tables[0].DefaultView.Sort = "";
			recordsaffected = DS.Tables[0].Rows.Count;
		}

		return DS;
	}

	/// <summary>
	/// Reads sixteen columns from GLM_MASTER_ACCOUNT_PREFIX_AB, the same table spPrefixAB reads;
	/// spPrefixAB returns only the first two of these columns. Otherwise the steps match the other
	/// scans: no filter, no lock, one table, and the row count in recordsaffected.
	/// </summary>
	[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllDivisions() AS SELECT PBPRFX, PBDESC, PBADDR1, PBADDR2, PBCITY, PBSTATE, PBZIP, PBPHONE, PBALTA, PBALTB, PBPDATE, PBFDATE, PBFEDID, PBABN, PBBLLVL, PBSUSP FROM GLM_MASTER_ACCOUNT_PREFIX_AB")]
	[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllDivisions ")]
	[StoredProcedureAliasInformationAttribute(new string[] {"PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBALTA", "PBALTB", "PBPDATE", "PBFDATE", "PBFEDID", "PBABN", "PBBLLVL", "PBSUSP"}, new string[] {"PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBALTA", "PBALTB", "PBPDATE", "PBFDATE", "PBFEDID", "PBABN", "PBBLLVL", "PBSUSP"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"}, new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
	[StoredProcedureColumnsAttribute(new string[] {"PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBALTA", "PBALTB", "PBPDATE", "PBFDATE", "PBFEDID", "PBABN", "PBBLLVL", "PBSUSP"})]
	[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
	public static System.Data.DataSet spAllDivisions(IDataBridge dbconnection, out int recordsaffected) {
		if (dbconnection == null)
		{
			throw new StoredProcedureException("Bad Connection");
		}

		System.Data.DataSet DS = new System.Data.DataSet();
		System.Collections.Specialized.StringCollection wantedColumns = new System.Collections.Specialized.StringCollection();
		// The order of wantedColumns follows the column list on the attributes, starting with the
		// same PBPRFX and PBDESC pair that spPrefixAB returns.
		wantedColumns.Add("PBPRFX");
		wantedColumns.Add("PBDESC");
		wantedColumns.Add("PBADDR1");
		wantedColumns.Add("PBADDR2");
		wantedColumns.Add("PBCITY");
		wantedColumns.Add("PBSTATE");
		wantedColumns.Add("PBZIP");
		wantedColumns.Add("PBPHONE");
		wantedColumns.Add("PBALTA");
		wantedColumns.Add("PBALTB");
		wantedColumns.Add("PBPDATE");
		wantedColumns.Add("PBFDATE");
		wantedColumns.Add("PBFEDID");
		wantedColumns.Add("PBABN");
		wantedColumns.Add("PBBLLVL");
		wantedColumns.Add("PBSUSP");

		System.Collections.Hashtable parameters = new System.Collections.Hashtable();
		System.Collections.Hashtable comparevalues = new System.Collections.Hashtable();
		System.Collections.Hashtable comparetypes = new System.Collections.Hashtable();

		recordsaffected = 0;
		System.Data.DataTable t = null;
		t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB", "", parameters, comparevalues, wantedColumns, comparetypes, LockAction.NoLock, "");
		DS.Tables.Add(t);
		if (t != null)
		{
			DS.Tables[0].DefaultView.Sort = "";
			// recordsaffected is the number of rows read from GLM_MASTER_ACCOUNT_PREFIX_AB.
			recordsaffected = DS.Tables[0].Rows.Count;
		}

		return DS;
	}

} }
