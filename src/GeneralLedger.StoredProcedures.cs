/*
 * Each public static method runs one fixed query against a ledger table through an IDataBridge and
 * returns the result to the caller. Each method first rejects a null bridge. It then builds the
 * field list and hint tables the bridge takes and runs a scan, a record count or an update. The
 * attributes above each method record its table, columns, call string and equivalent SQL, and the
 * body carries out that query through the bridge. Most count methods scan the matching rows and
 * hand the DataSet to Aggregates.COUNT, two methods return rows as read, and one method writes
 * account format lengths. No state is kept between calls, since every method builds its own
 * collections.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using Sage.Data.CRE.Interfaces;
namespace Sage.Data.CRE.GeneralLedger
{
	public partial class StoredProcedures
	{
		/// <summary>
		/// Counts CTL_TS_SECTIONS rows where FLDCODE is 9, CSLEN is positive and SECTION lies
		/// strictly between 0 and 4. It scans those rows and then applies Aggregates.COUNT to the
		/// DataSet.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"*"})]
		[StoredProcedureTableNameAttribute("CTL_TS_SECTIONS")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixSectionCount " )]
		[StoredProcedureAliasInformationAttribute(new string[] {"*"},new string[] {"*"},new string[] {"CTL_TS_SECTIONS"},new string[] {"CTL_TS_SECTIONS"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixSectionCount() AS SELECT COUNT(*) FROM CTL_TS_SECTIONS WHERE FLDCODE=9 AND CSLEN>0 and SECTION>0 and SECTION<4")]
		public static DataSet spPrefixSectionCount ( IDataBridge dbconnection, out int recordsaffected)
		{
			// Every method checks the bridge before building anything, so a missing connection
			// raises StoredProcedureException instead of a NullReferenceException at the first
			// bridge call.
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			// The showFields list stays empty here, in line with the "*" columns attribute, so the
			// scan is not given any named columns.
			StringCollection showFields = new StringCollection();
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			// recordsaffected is an out parameter and must be assigned before any return, so it
			// starts at zero and changes only if the scan yields a table.
			recordsaffected=0 ;
			DataTable __resultDT;
			// The filter text repeats the WHERE clause of the recorded SQL. Every scan in this
			// class passes LockAction.NoLock and an empty final string in the same way.
			__resultDT= dbconnection.ExecuteScan("CTL_TS_SECTIONS"," FLDCODE = 9   AND   CSLEN > 0   AND   SECTION > 0   AND   SECTION < 4 ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				// An empty Sort on the default view imposes no ordering, so the view keeps the row
				// order of the table as the bridge filled it.
				__resultDS.Tables[0].DefaultView.Sort= "";
				// This is the number of rows the scan matched, read before Aggregates.COUNT runs.
				// For example, three qualifying section rows give recordsaffected 3.
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			// COUNT is applied only after the row count has been read, so whatever it does to the
			// DataSet does not change the out value the caller gets.
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}



		/// <summary>
		/// Counts account prefix A rows whose PAPRFX differs from the one excluded suspense prefix
		/// supplied by the caller.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[] {"PAPRFX"},new string[] {"PAPRFX"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixACount [!String:excludedSuspensePrefix:Default:@excludedSuspensePrefix]" )]
		[StoredProcedureColumnsAttribute(new string[] {"PAPRFX"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixACount(@excludedSuspensePrefix String) AS SELECT COUNT(PAPRFX) FROM   GLM_MASTER_ACCOUNT_PREFIX_A WHERE  PAPRFX<>@excludedSuspensePrefix")]
		public static DataSet spPrefixACount(System.String __paramexcludedSuspensePrefix, IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			// Only PAPRFX is requested, matching the single column in the columns and alias
			// attributes.
			showFields.Add("PAPRFX");
			Hashtable indexHintCollection = new Hashtable();
			// The hint key is the same token that appears in the filter string below, and it ties
			// that placeholder to the caller's value. Renaming the key or the token alone breaks
			// the link.
			indexHintCollection.Add("__paramexcludedSuspensePrefix",__paramexcludedSuspensePrefix);
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// The <> test drops one prefix value. For example, four prefix rows with one equal to
			// the excluded value leave three rows, so recordsaffected is 3.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A"," PAPRFX <> __paramexcludedSuspensePrefix ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			// As in the other scan-based counts, COUNT is applied after recordsaffected is set.
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}



		/// <summary>
		/// Counts all base account rows by asking the bridge for a record count instead of scanning
		/// with a filter. The existing note explains the reason.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[] {"BSBASE"},new string[] {"BSBASE"},new string[] {"GLM_MASTER_BASE_ACCOUNT"},new string[] {"GLM_MASTER_BASE_ACCOUNT"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spBaseAccountsCount() AS SELECT COUNT(BSBASE) FROM   GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spBaseAccountsCount " )]
		[StoredProcedureColumnsAttribute(new string[] {"BSBASE"})]
		public static DataSet spBaseAccountsCount ( IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("BSBASE");
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			// No later line assigns recordsaffected, so this method always reports zero through
			// it, whatever the returned table holds.
			recordsaffected=0 ;
			DataTable __resultDT;
			//Description 	: need to call Execute shortcut method for COUNT
			//				: since there is no count attribute for this table
			__resultDT= dbconnection.GetRecordCount("GLM_MASTER_BASE_ACCOUNT");
			// Unlike the scan-based counts, this path has no null check and no Aggregates.COUNT
			// call. The table from GetRecordCount goes into the DataSet as it is.
			__resultDS.Tables.Add (__resultDT);
			return __resultDS;
		}


		/// <summary>
		/// Counts base account rows whose BSBASE equals the given id. The result is 0 when the id
		/// is absent and 1 when it occurs once.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spBaseAccountsCountForBaseAccountId(@baseAccountId String) AS SELECT COUNT(BSBASE) FROM   GLM_MASTER_BASE_ACCOUNT WHERE  BSBASE=@baseAccountId")]
		[StoredProcedureColumnsAttribute(new string[] {"BSBASE"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spBaseAccountsCountForBaseAccountId [!String:baseAccountId:Default:@baseAccountId]" )]
		[StoredProcedureAliasInformationAttribute(new string[] {"BSBASE"},new string[] {"BSBASE"},new string[] {"GLM_MASTER_BASE_ACCOUNT"},new string[] {"GLM_MASTER_BASE_ACCOUNT"})]
		public static DataSet spBaseAccountsCountForBaseAccountId(System.String __parambaseAccountId, IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("BSBASE");
			Hashtable indexHintCollection = new Hashtable();
			// The key matches the __parambaseAccountId token in the filter below, which is how the
			// caller's id reaches the equality test.
			indexHintCollection.Add("__parambaseAccountId",__parambaseAccountId);
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// An equality filter on BSBASE means recordsaffected is the number of rows carrying
			// exactly that id.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_BASE_ACCOUNT"," BSBASE = __parambaseAccountId ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			// COUNT runs after recordsaffected has been taken from the scanned rows.
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}


		/// <summary>
		/// Counts rows in the AB prefix table whose PBPRFX equals the given division id. It has the
		/// same shape as the base account lookup, but on a different table and column.
		/// </summary>
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
		[StoredProcedureColumnsAttribute(new string[] {"PBPRFX"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spDivisionsCountForDivisionId [!String:divisionId:Default:@divisionId]" )]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spDivisionsCountForDivisionId(@divisionId String) AS SELECT COUNT(PBPRFX) FROM   GLM_MASTER_ACCOUNT_PREFIX_AB WHERE  PBPRFX=@divisionId")]
		[StoredProcedureAliasInformationAttribute(new string[] {"PBPRFX"},new string[] {"PBPRFX"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
		public static DataSet spDivisionsCountForDivisionId(System.String __paramdivisionId, IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("PBPRFX");
			Hashtable indexHintCollection = new Hashtable();
			// The hint key must stay equal to the __paramdivisionId token in the filter string, or
			// the placeholder loses its value.
			indexHintCollection.Add("__paramdivisionId",__paramdivisionId);
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// For example, a division id stored once gives one matching row, and an unknown id
			// gives none, so recordsaffected is 0.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB"," PBPRFX = __paramdivisionId ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}


		/// <summary>
		/// Counts A prefix rows whose PAPRFX equals the given company id. It uses the same table
		/// and column as spPrefixACount, but tests equality instead of exclusion.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCompaniesCountForCompanyId(@companyId String) AS SELECT COUNT(PAPRFX) FROM   GLM_MASTER_ACCOUNT_PREFIX_A WHERE  PAPRFX=@companyId")]
		[StoredProcedureAliasInformationAttribute(new string[] {"PAPRFX"},new string[] {"PAPRFX"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"})]
		[StoredProcedureColumnsAttribute(new string[] {"PAPRFX"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spCompaniesCountForCompanyId [!String:companyId:Default:@companyId]" )]
		public static DataSet spCompaniesCountForCompanyId(System.String __paramcompanyId, IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("PAPRFX");
			Hashtable indexHintCollection = new Hashtable();
			// The key pairs with the __paramcompanyId token in the filter string below, and both
			// must change together.
			indexHintCollection.Add("__paramcompanyId",__paramcompanyId);
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// The = test here is the reverse of the <> test in spPrefixACount. For any one value,
			// the two row counts together make up all prefix A rows.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A"," PAPRFX = __paramcompanyId ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}


		/// <summary>
		/// Counts fiscal control rows whose U13PA flag is True.
		/// </summary>
		[StoredProcedureTableNameAttribute("GLM_MASTER_FISCAL_CONTROLS")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spControlU13PACount " )]
		[StoredProcedureColumnsAttribute(new string[] {"U13PA"})]
		[StoredProcedureAliasInformationAttribute(new string[] {"U13PA"},new string[] {"U13PA"},new string[] {"GLM_MASTER_FISCAL_CONTROLS"},new string[] {"GLM_MASTER_FISCAL_CONTROLS"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spControlU13PACount() AS SELECT COUNT(U13PA) FROM GLM_MASTER_FISCAL_CONTROLS WHERE U13PA = True")]
		public static DataSet spControlU13PACount ( IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			// Only U13PA is requested, matching the columns attribute for this procedure.
			showFields.Add("U13PA");
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// True is written into the filter as a literal, so no hint entry is needed and all
			// three hint tables stay empty.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_FISCAL_CONTROLS"," U13PA = True ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				// recordsaffected is the number of control rows with the flag set, for example 1
				// when a single control row has U13PA True.
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}


		/// <summary>
		/// Counts A prefix rows whose PAU13PA flag is True.
		/// </summary>
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixAU13PACount " )]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixAU13PACount() AS SELECT COUNT(PAU13PA) FROM GLM_MASTER_ACCOUNT_PREFIX_A WHERE PAU13PA = True")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
		[StoredProcedureColumnsAttribute(new string[] {"PAU13PA"})]
		[StoredProcedureAliasInformationAttribute(new string[] {"PAU13PA"},new string[] {"PAU13PA"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_A"})]
		public static DataSet spPrefixAU13PACount(IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("PAU13PA");
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// This is the same literal True filter as the fiscal control count, applied to the
			// prefix A table's own flag column.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A"," PAU13PA = True ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}


		/// <summary>
		/// Counts AB prefix rows whose PBU13PA flag is True.
		/// </summary>
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
		[StoredProcedureColumnsAttribute(new string[] {"PBU13PA"})]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixABU13PACount " )]
		[StoredProcedureAliasInformationAttribute(new string[] {"PBU13PA"},new string[] {"PBU13PA"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_AB"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixABU13PACount() AS SELECT COUNT(PBU13PA) FROM GLM_MASTER_ACCOUNT_PREFIX_AB WHERE PBU13PA = True")]
		public static DataSet spPrefixABU13PACount ( IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("PBU13PA");
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// The column is PBU13PA here, not PAU13PA, and each prefix table has its own flag
			// column name.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB"," PBU13PA = True ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}



		/// <summary>
		/// Counts ABC prefix rows whose PCU13PA flag is True. The A, AB and ABC flag counts differ
		/// only in table and column, so a change to one usually needs the same change in the
		/// others.
		/// </summary>
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixABCU13PACount() AS SELECT COUNT(PCU13PA) FROM GLM_MASTER_ACCOUNT_PREFIX_ABC WHERE PCU13PA = True")]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_ABC")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixABCU13PACount " )]
		[StoredProcedureAliasInformationAttribute(new string[] {"PCU13PA"},new string[] {"PCU13PA"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_ABC"},new string[] {"GLM_MASTER_ACCOUNT_PREFIX_ABC"})]
		[StoredProcedureColumnsAttribute(new string[] {"PCU13PA"})]
		public static DataSet spPrefixABCU13PACount ( IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			showFields.Add("PCU13PA");
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// The table name appears both here and in the TableName attribute, so the two must
			// agree.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_ABC"," PCU13PA = True ",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			Aggregates.COUNT(__resultDS);
			return __resultDS;
		}



		/// <summary>
		/// Returns every row and column of the account format table as read, with no aggregate
		/// applied.
		/// </summary>
		[StoredProcedureAliasInformationAttribute(new string[] {"*"},new string[] {"*"},new string[] {"GLM_MASTER_ACCOUNT_FORMAT"},new string[] {"GLM_MASTER_ACCOUNT_FORMAT"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_FORMAT")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLAccountFormat " )]
		[StoredProcedureColumnsAttribute(new string[] {"*"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLAccountFormat() AS SELECT * FROM GLM_MASTER_ACCOUNT_FORMAT")]
		public static DataSet spGLAccountFormat ( IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// The empty filter puts no condition on the rows, matching the recorded SELECT, which
			// has no WHERE clause.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_FORMAT","",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				// recordsaffected is the number of format rows returned.
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			// Unlike the count methods, the DataSet goes back without an Aggregates call, so
			// callers read the format columns directly.
			return __resultDS;
		}


		/// <summary>
		/// Writes the CREATED flag and the five byte-sized length values into
		/// GLM_MASTER_ACCOUNT_FORMAT. It returns a DataTable instead of a DataSet.
		/// </summary>
		[StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_FORMAT")]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spGLAccountFormat_UPDATE(@CREATED Boolean,@ALEN Byte,@BLEN Byte,@CLEN Byte,@BSLEN Byte,@SUFLEN Byte) AS UPDATE GLM_MASTER_ACCOUNT_FORMAT SET CREATED=@CREATED, ALEN=@ALEN, BLEN=@BLEN, CLEN=@CLEN, BSLEN=@BSLEN, SUFLEN=@SUFLEN")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGLAccountFormat_UPDATE [!Boolean:CREATED:Default:@CREATED], [!Byte:ALEN:Default:@ALEN], [!Byte:BLEN:Default:@BLEN], [!Byte:CLEN:Default:@CLEN], [!Byte:BSLEN:Default:@BSLEN], [!Byte:SUFLEN:Default:@SUFLEN]" )]
		[StoredProcedureAliasInformationAttribute(new string[] {},new string[] {},new string[] {"GLM_MASTER_ACCOUNT_FORMAT"},new string[] {"GLM_MASTER_ACCOUNT_FORMAT"})]
		public static DataTable spGLAccountFormat_UPDATE(System.Boolean __paramCREATED,System.Byte __paramALEN,System.Byte __paramBLEN,System.Byte __paramCLEN,System.Byte __paramBSLEN,System.Byte __paramSUFLEN, IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			// This out value is reset before the call, and ExecuteNonQuery then assigns it through
			// its own out parameter.
			recordsaffected=0 ;
			// fv maps column names to new values, and its six keys are the SET list of the
			// recorded UPDATE. Hashtable.Add would throw on a repeated key, so each column appears
			// once.
			Hashtable fv = new Hashtable();
			fv.Add("CREATED",__paramCREATED);
			fv.Add("ALEN",__paramALEN);
			fv.Add("BLEN",__paramBLEN);
			fv.Add("CLEN",__paramCLEN);
			fv.Add("BSLEN",__paramBSLEN);
			fv.Add("SUFLEN",__paramSUFLEN);
			// The same six values are stored again under their __param names, in the form the
			// scans use for their placeholders.
			Hashtable indexValueCollection = new Hashtable();
			indexValueCollection.Add("__paramCREATED",__paramCREATED);
			indexValueCollection.Add("__paramALEN",__paramALEN);
			indexValueCollection.Add("__paramBLEN",__paramBLEN);
			indexValueCollection.Add("__paramCLEN",__paramCLEN);
			indexValueCollection.Add("__paramBSLEN",__paramBSLEN);
			indexValueCollection.Add("__paramSUFLEN",__paramSUFLEN);
			DataTable __resultDT= new DataTable();
			// The empty filter means the update has no row condition, matching the recorded
			// UPDATE, which has no WHERE clause and so targets every row of the format table.
			dbconnection.ExecuteNonQuery("GLM_MASTER_ACCOUNT_FORMAT","",indexValueCollection,fv,QueryType.UPDATE,__resultDT,out recordsaffected);
			// The table is returned only when the bridge has added columns to it. A table left
			// without columns comes back as null, so callers must handle a null result even after
			// the update has run.
			if (__resultDT!=null && __resultDT.Columns.Count>0)
			{
				return __resultDT;
			}
			return null;
		}

		/// <summary>
		/// Reads 29 named fiscal control columns from every row of GLM_MASTER_FISCAL_CONTROLS and
		/// returns them without an aggregate.
		/// </summary>
		[StoredProcedureColumnsAttribute(new string[] {"FISCENT","INTRCHK","INTRACT","REACCT","SPSACCT","FRCZERO","ACCTENT","AUTOCLS","STRHIST","DELEXP","DELSUM","EDITTR","TYPEDCA","ENTRCLS","SUMMBY","PRBDEF","LASTBAT","PDATE","PERCODE","FDATE","APBNK","APRVL","FEDID","FORENT","ABN","BLLVL","PRCTL","PRTNRS", "U13PA"})]
		[StoredProcedureTableNameAttribute("GLM_MASTER_FISCAL_CONTROLS")]
		[StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spCoreFiscalControls " )]
		[StoredProcedureAliasInformationAttribute(new string[] {"FISCENT","INTRCHK","INTRACT","REACCT","SPSACCT","FRCZERO","ACCTENT","AUTOCLS","STRHIST","DELEXP","DELSUM","EDITTR","TYPEDCA","ENTRCLS","SUMMBY","PRBDEF","LASTBAT","PDATE","PERCODE","FDATE","APBNK","APRVL","FEDID","FORENT","ABN","BLLVL","PRCTL","PRTNRS", "U13PA"},new string[] {"FISCENT","INTRCHK","INTRACT","REACCT","SPSACCT","FRCZERO","ACCTENT","AUTOCLS","STRHIST","DELEXP","DELSUM","EDITTR","TYPEDCA","ENTRCLS","SUMMBY","PRBDEF","LASTBAT","PDATE","PERCODE","FDATE","APBNK","APRVL","FEDID","FORENT","ABN","BLLVL","PRCTL","PRTNRS", "U13PA"},new string[] {"GLM_MASTER_FISCAL_CONTROLS"},new string[] {"GLM_MASTER_FISCAL_CONTROLS"})]
		[StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCoreFiscalControls () AS SELECT FISCENT, INTRCHK, INTRACT, REACCT, SPSACCT, FRCZERO, ACCTENT, AUTOCLS, STRHIST, DELEXP, DELSUM, EDITTR, TYPEDCA, ENTRCLS, SUMMBY, PRBDEF, LASTBAT, PDATE, PERCODE, FDATE, APBNK, APRVL, FEDID, FORENT, ABN, BLLVL, PRCTL, PRTNRS, U13PA FROM GLM_MASTER_FISCAL_CONTROLS")]
		public static DataSet spCoreFiscalControls ( IDataBridge dbconnection, out int recordsaffected)
		{
			if( dbconnection == null )
			{
				throw new StoredProcedureException("Bad Connection");
			}
			DataSet __resultDS= new DataSet() ;
			StringCollection showFields = new StringCollection();
			// These 29 entries must list the same columns as the columns attribute, the alias
			// attribute and the recorded SELECT. Adding a column to only one of them puts them out
			// of step.
			showFields.Add("FISCENT");
			showFields.Add("INTRCHK");
			showFields.Add("INTRACT");
			showFields.Add("REACCT");
			showFields.Add("SPSACCT");
			showFields.Add("FRCZERO");
			showFields.Add("ACCTENT");
			showFields.Add("AUTOCLS");
			showFields.Add("STRHIST");
			showFields.Add("DELEXP");
			showFields.Add("DELSUM");
			showFields.Add("EDITTR");
			showFields.Add("TYPEDCA");
			showFields.Add("ENTRCLS");
			showFields.Add("SUMMBY");
			showFields.Add("PRBDEF");
			showFields.Add("LASTBAT");
			showFields.Add("PDATE");
			showFields.Add("PERCODE");
			showFields.Add("FDATE");
			showFields.Add("APBNK");
			showFields.Add("APRVL");
			showFields.Add("FEDID");
			showFields.Add("FORENT");
			showFields.Add("ABN");
			showFields.Add("BLLVL");
			showFields.Add("PRCTL");
			showFields.Add("PRTNRS");
			// U13PA is the same flag that spControlU13PACount counts, and here it is returned as a
			// plain value.
			showFields.Add("U13PA");
			Hashtable indexHintCollection = new Hashtable();
			Hashtable indexValueCollection = new Hashtable();
			Hashtable queryHintCollection = new Hashtable();
			recordsaffected=0 ;
			DataTable __resultDT;
			// The empty filter returns every control row, with only the listed fields requested.
			__resultDT= dbconnection.ExecuteScan("GLM_MASTER_FISCAL_CONTROLS","",indexHintCollection,indexValueCollection,showFields,queryHintCollection,LockAction.NoLock,"");
			__resultDS.Tables.Add (__resultDT);
			if (__resultDT!=null )
			{
				__resultDS.Tables[0].DefaultView.Sort= "";
				// recordsaffected is the number of fiscal control rows read, for example 1 when
				// the table holds a single control record.
				recordsaffected = __resultDS.Tables[0].Rows.Count;
			}
			return __resultDS;
		}
	}
}
