/*
 * Carries out two named database procedures through an IDataBridge instead of sending SQL text:
 * the attributes above each method hold the procedure's SQL and its call signature, and the body
 * packs the arguments into Hashtables for the bridge. The update method writes a row of
 * GLM_MASTER_ACCOUNT_PREFIX_AB only where the prefix and all 26 PBPCL columns still hold the
 * caller's original values, and passes the bridge's affected-row count back through an out
 * parameter. The read method scans the whole of GLM_MASTER_FISCAL_CONTROLS and returns it as the
 * first table of a DataSet. Both methods throw on a null bridge before any other work, and neither
 * keeps state between calls.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using Sage.Data.CRE.Interfaces;
namespace Sage.Data.CRE.GeneralLedger
{
	public partial class StoredProcedures
	{
		#region (Project: Sage.Data.CRE.GeneralLedger.StoredProcedures, StoredProcedure:spPrefixABFiscalEntityPeriodInfo_UPDATE, Validated:01-07-12, Version:3)
		/****** Object:  StoredProcedure [dbo].[spPrefixABFiscalEntityPeriodInfo_UPDATE]    Script Date: 03/18/2008 10:09:26 ******/
        [StoredProcedureOriginalQuery(@"CREATE PROCEDURE spPrefixABFiscalEntityPeriodInfo_UPDATE (  @PBPRFX System.String, @Original_PBPRFX System.String, @PBU13PA System.Boolean, @Original_PBU13PA System.Boolean, @PBPCL1 System.Boolean, @Original_PBPCL1 System.Boolean, @PBPCL2 System.Boolean, @Original_PBPCL2 System.Boolean, @PBPCL3 System.Boolean, @Original_PBPCL3 System.Boolean, @PBPCL4 System.Boolean, @Original_PBPCL4 System.Boolean, @PBPCL5 System.Boolean, @Original_PBPCL5 System.Boolean, @PBPCL6 System.Boolean, @Original_PBPCL6 System.Boolean, @PBPCL7 System.Boolean, @Original_PBPCL7 System.Boolean, @PBPCL8 System.Boolean, @Original_PBPCL8 System.Boolean, @PBPCL9 System.Boolean, @Original_PBPCL9 System.Boolean, @PBPCL10 System.Boolean, @Original_PBPCL10 System.Boolean, @PBPCL11 System.Boolean, @Original_PBPCL11 System.Boolean, @PBPCL12 System.Boolean, @Original_PBPCL12 System.Boolean, @PBPCL13 System.Boolean, @Original_PBPCL13 System.Boolean, @PBPCL14 System.Boolean, @Original_PBPCL14 System.Boolean, @PBPCL15 System.Boolean, @Original_PBPCL15 System.Boolean, @PBPCL16 System.Boolean, @Original_PBPCL16 System.Boolean, @PBPCL17 System.Boolean, @Original_PBPCL17 System.Boolean, @PBPCL18 System.Boolean, @Original_PBPCL18 System.Boolean, @PBPCL19 System.Boolean, @Original_PBPCL19 System.Boolean, @PBPCL20 System.Boolean, @Original_PBPCL20 System.Boolean, @PBPCL21 System.Boolean, @Original_PBPCL21 System.Boolean, @PBPCL22 System.Boolean, @Original_PBPCL22 System.Boolean, @PBPCL23 System.Boolean, @Original_PBPCL23 System.Boolean, @PBPCL24 System.Boolean, @Original_PBPCL24 System.Boolean, @PBPCL25 System.Boolean, @Original_PBPCL25 System.Boolean, @PBPCL26 System.Boolean, @Original_PBPCL26 System.Boolean) AS UPDATE GLM_MASTER_ACCOUNT_PREFIX_AB SET PBPRFX=@PBPRFX, PBPCL1=@PBPCL1, PBPCL2=@PBPCL2, PBPCL3=@PBPCL3, PBPCL4=@PBPCL4, PBPCL5=@PBPCL5, PBPCL6=@PBPCL6, PBPCL7=@PBPCL7, PBPCL8=@PBPCL8, PBPCL9=@PBPCL9, PBPCL10=@PBPCL10, PBPCL11=@PBPCL11, PBPCL12=@PBPCL12, PBPCL13=@PBPCL13, PBPCL14=@PBPCL14, PBPCL15=@PBPCL15,")]
        [StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixABFiscalEntityPeriodInfo_UPDATE [!String:PBPRFX:Default:@PBPRFX], [!String:PBPRFX:Original:@Original_PBPRFX], [!Boolean:PBU13PA:Default:@PBU13PA], [!Boolean:PBU13PA:Original:@Original_PBU13PA], [!Boolean:PBPCL1:Default:@PBPCL1], [!Boolean:PBPCL1:Original:@Original_PBPCL1], [!Boolean:PBPCL2:Default:@PBPCL2], [!Boolean:PBPCL2:Original:@Original_PBPCL2], [!Boolean:PBPCL3:Default:@PBPCL3], [!Boolean:PBPCL3:Original:@Original_PBPCL3], [!Boolean:PBPCL4:Default:@PBPCL4], [!Boolean:PBPCL4:Original:@Original_PBPCL4], [!Boolean:PBPCL5:Default:@PBPCL5], [!Boolean:PBPCL5:Original:@Original_PBPCL5], [!Boolean:PBPCL6:Default:@PBPCL6], [!Boolean:PBPCL6:Original:@Original_PBPCL6], [!Boolean:PBPCL7:Default:@PBPCL7], [!Boolean:PBPCL7:Original:@Original_PBPCL7], [!Boolean:PBPCL8:Default:@PBPCL8], [!Boolean:PBPCL8:Original:@Original_PBPCL8], [!Boolean:PBPCL9:Default:@PBPCL9], [!Boolean:PBPCL9:Original:@Original_PBPCL9], [!Boolean:PBPCL10:Default:@PBPCL10], [!Boolean:PBPCL10:Original:@Original_PBPCL10], [!Boolean:PBPCL11:Default:@PBPCL11], [!Boolean:PBPCL11:Original:@Original_PBPCL11], [!Boolean:PBPCL12:Default:@PBPCL12], [!Boolean:PBPCL12:Original:@Original_PBPCL12], [!Boolean:PBPCL13:Default:@PBPCL13], [!Boolean:PBPCL13:Original:@Original_PBPCL13], [!Boolean:PBPCL14:Default:@PBPCL14], [!Boolean:PBPCL14:Original:@Original_PBPCL14], [!Boolean:PBPCL15:Default:@PBPCL15], [!Boolean:PBPCL15:Original:@Original_PBPCL15], [!Boolean:PBPCL16:Default:@PBPCL16], [!Boolean:PBPCL16:Original:@Original_PBPCL16], [!Boolean:PBPCL17:Default:@PBPCL17], [!Boolean:PBPCL17:Original:@Original_PBPCL17], [!Boolean:PBPCL18:Default:@PBPCL18], [!Boolean:PBPCL18:Original:@Original_PBPCL18], [!Boolean:PBPCL19:Default:@PBPCL19], [!Boolean:PBPCL19:Original:@Original_PBPCL19], [!Boolean:PBPCL20:Default:@PBPCL20], [!Boolean:PBPCL20:Original:@Original_PBPCL20], [!Boolean:PBPCL21:Default:@PBPCL21], [!Boolean:PBPCL21:Original:@Original_PBPCL21], [!Boolean:PBPCL22:Default:@PBPCL22], [!Boolean:PBPCL22:Original:@Original_PBPCL22], [!Boolean:PBPCL23:Default:@PBPCL23], [!Boolean:PBPCL23:Original:@Original_PBPCL23], [!Boolean:PBPCL24:Default:@PBPCL24], [!Boolean:PBPCL24:Original:@Original_PBPCL24], [!Boolean:PBPCL25:Default:@PBPCL25], [!Boolean:PBPCL25:Original:@Original_PBPCL25], [!Boolean:PBPCL26:Default:@PBPCL26], [!Boolean:PBPCL26:Original:@Original_PBPCL26]")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { "GLM_MASTER_ACCOUNT_PREFIX_AB" }, new string[] { "GLM_MASTER_ACCOUNT_PREFIX_AB" })]
        [StoredProcedureTableName("GLM_MASTER_ACCOUNT_PREFIX_AB")]
        [StoredProcedureOriginalQuery(@" PBPCL16=@PBPCL16, PBPCL17=@PBPCL17, PBPCL18=@PBPCL18, PBPCL19=@PBPCL19, PBPCL20=@PBPCL20, PBPCL21=@PBPCL21, PBPCL22=@PBPCL22, PBPCL23=@PBPCL23, PBPCL24=@PBPCL24, PBPCL25=@PBPCL25, PBPCL26=@PBPCL26 WHERE PBPRFX=@Original_PBPRFX and PBPCL1=@Original_PBPCL1 and PBPCL2=@Original_PBPCL2 and PBPCL3=@Original_PBPCL3 and PBPCL4=@Original_PBPCL4 and PBPCL5=@Original_PBPCL5 and PBPCL6=@Original_PBPCL6 and PBPCL7=@Original_PBPCL7 and PBPCL8=@Original_PBPCL8 and PBPCL9=@Original_PBPCL9 and PBPCL10=@Original_PBPCL10 and PBPCL11=@Original_PBPCL11 and PBPCL12=@Original_PBPCL12 and PBPCL13=@Original_PBPCL13 and PBPCL14=@Original_PBPCL14 and PBPCL15=@Original_PBPCL15 and PBPCL16=@Original_PBPCL16 and PBPCL17=@Original_PBPCL17 and PBPCL18=@Original_PBPCL18 and PBPCL19=@Original_PBPCL19 and PBPCL20=@Original_PBPCL20 and PBPCL21=@Original_PBPCL21 and PBPCL22=@Original_PBPCL22 and PBPCL23=@Original_PBPCL23 and PBPCL24=@Original_PBPCL24 and PBPCL25=@Original_PBPCL25 and PBPCL26=@Original_PBPCL26")]

        public static DataTable spPrefixABFiscalEntityPeriodInfo_UPDATE(String __paramPBPRFX, String __paramOriginal_PBPRFX, bool __paramPBU13PA, bool __paramOriginal_PBU13PA, bool __paramPBPCL1, bool __paramOriginal_PBPCL1, bool __paramPBPCL2, bool __paramOriginal_PBPCL2, bool __paramPBPCL3, bool __paramOriginal_PBPCL3, bool __paramPBPCL4, bool __paramOriginal_PBPCL4, bool __paramPBPCL5, bool __paramOriginal_PBPCL5, bool __paramPBPCL6, bool __paramOriginal_PBPCL6, bool __paramPBPCL7, bool __paramOriginal_PBPCL7, bool __paramPBPCL8, bool __paramOriginal_PBPCL8, bool __paramPBPCL9, bool __paramOriginal_PBPCL9, bool __paramPBPCL10, bool __paramOriginal_PBPCL10, bool __paramPBPCL11, bool __paramOriginal_PBPCL11, bool __paramPBPCL12, bool __paramOriginal_PBPCL12, bool __paramPBPCL13, bool __paramOriginal_PBPCL13, bool __paramPBPCL14, bool __paramOriginal_PBPCL14, bool __paramPBPCL15, bool __paramOriginal_PBPCL15, bool __paramPBPCL16, bool __paramOriginal_PBPCL16, bool __paramPBPCL17, bool __paramOriginal_PBPCL17, bool __paramPBPCL18, bool __paramOriginal_PBPCL18, bool __paramPBPCL19, bool __paramOriginal_PBPCL19, bool __paramPBPCL20, bool __paramOriginal_PBPCL20, bool __paramPBPCL21, bool __paramOriginal_PBPCL21, bool __paramPBPCL22, bool __paramOriginal_PBPCL22, bool __paramPBPCL23, bool __paramOriginal_PBPCL23, bool __paramPBPCL24, bool __paramOriginal_PBPCL24, bool __paramPBPCL25, bool __paramOriginal_PBPCL25, bool __paramPBPCL26, bool __paramOriginal_PBPCL26, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge throws StoredProcedureException here, so recordsaffected is never
            // assigned on this path and callers get the exception instead of a zero count.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // C# requires an out parameter to be assigned before return; the bridge call below
            // also takes it as out, so the value it writes replaces this zero.
            recordsaffected = 0;

            // Column name to new value: these are the SET values of the update, keyed by the bare
            // column names PBPRFX and PBPCL1 to PBPCL26. PBU13PA is not among them, which matches
            // the SET list in the SQL attribute, so its two arguments reach the bridge only
            // through matchfieldlist. The bool arguments are boxed as objects when stored.
            Hashtable selectfieldlist = new Hashtable();
            // The prefix column is itself in the SET list, so an update can change PBPRFX; the
            // filter below still finds the row by its original prefix.
            selectfieldlist.Add("PBPRFX", __paramPBPRFX);
            selectfieldlist.Add("PBPCL1", __paramPBPCL1);
            selectfieldlist.Add("PBPCL2", __paramPBPCL2);
            selectfieldlist.Add("PBPCL3", __paramPBPCL3);
            selectfieldlist.Add("PBPCL4", __paramPBPCL4);
            selectfieldlist.Add("PBPCL5", __paramPBPCL5);
            selectfieldlist.Add("PBPCL6", __paramPBPCL6);
            selectfieldlist.Add("PBPCL7", __paramPBPCL7);
            selectfieldlist.Add("PBPCL8", __paramPBPCL8);
            selectfieldlist.Add("PBPCL9", __paramPBPCL9);
            selectfieldlist.Add("PBPCL10", __paramPBPCL10);
            selectfieldlist.Add("PBPCL11", __paramPBPCL11);
            selectfieldlist.Add("PBPCL12", __paramPBPCL12);
            selectfieldlist.Add("PBPCL13", __paramPBPCL13);
            selectfieldlist.Add("PBPCL14", __paramPBPCL14);
            selectfieldlist.Add("PBPCL15", __paramPBPCL15);
            selectfieldlist.Add("PBPCL16", __paramPBPCL16);
            selectfieldlist.Add("PBPCL17", __paramPBPCL17);
            selectfieldlist.Add("PBPCL18", __paramPBPCL18);
            selectfieldlist.Add("PBPCL19", __paramPBPCL19);
            selectfieldlist.Add("PBPCL20", __paramPBPCL20);
            selectfieldlist.Add("PBPCL21", __paramPBPCL21);
            selectfieldlist.Add("PBPCL22", __paramPBPCL22);
            selectfieldlist.Add("PBPCL23", __paramPBPCL23);
            selectfieldlist.Add("PBPCL24", __paramPBPCL24);
            selectfieldlist.Add("PBPCL25", __paramPBPCL25);
            selectfieldlist.Add("PBPCL26", __paramPBPCL26);
            // Parameter name to value, keyed by the same __param names that the filter string
            // below refers to, so each name in the filter text has an entry here. It holds both
            // the new and the Original value of every argument, 56 entries in all. Hashtable.Add
            // throws ArgumentException on a repeated key, so each name must appear once when a
            // column is added.
            Hashtable matchfieldlist = new Hashtable();
            matchfieldlist.Add("__paramPBPRFX", __paramPBPRFX);
            matchfieldlist.Add("__paramOriginal_PBPRFX", __paramOriginal_PBPRFX);
            // PBU13PA's new and Original values are stored only here; the filter string below does
            // not name them, so this column is neither written nor compared.
            matchfieldlist.Add("__paramPBU13PA", __paramPBU13PA);
            matchfieldlist.Add("__paramOriginal_PBU13PA", __paramOriginal_PBU13PA);
            matchfieldlist.Add("__paramPBPCL1", __paramPBPCL1);
            matchfieldlist.Add("__paramOriginal_PBPCL1", __paramOriginal_PBPCL1);
            matchfieldlist.Add("__paramPBPCL2", __paramPBPCL2);
            matchfieldlist.Add("__paramOriginal_PBPCL2", __paramOriginal_PBPCL2);
            matchfieldlist.Add("__paramPBPCL3", __paramPBPCL3);
            matchfieldlist.Add("__paramOriginal_PBPCL3", __paramOriginal_PBPCL3);
            matchfieldlist.Add("__paramPBPCL4", __paramPBPCL4);
            matchfieldlist.Add("__paramOriginal_PBPCL4", __paramOriginal_PBPCL4);
            matchfieldlist.Add("__paramPBPCL5", __paramPBPCL5);
            matchfieldlist.Add("__paramOriginal_PBPCL5", __paramOriginal_PBPCL5);
            matchfieldlist.Add("__paramPBPCL6", __paramPBPCL6);
            matchfieldlist.Add("__paramOriginal_PBPCL6", __paramOriginal_PBPCL6);
            matchfieldlist.Add("__paramPBPCL7", __paramPBPCL7);
            matchfieldlist.Add("__paramOriginal_PBPCL7", __paramOriginal_PBPCL7);
            matchfieldlist.Add("__paramPBPCL8", __paramPBPCL8);
            matchfieldlist.Add("__paramOriginal_PBPCL8", __paramOriginal_PBPCL8);
            matchfieldlist.Add("__paramPBPCL9", __paramPBPCL9);
            matchfieldlist.Add("__paramOriginal_PBPCL9", __paramOriginal_PBPCL9);
            matchfieldlist.Add("__paramPBPCL10", __paramPBPCL10);
            matchfieldlist.Add("__paramOriginal_PBPCL10", __paramOriginal_PBPCL10);
            matchfieldlist.Add("__paramPBPCL11", __paramPBPCL11);
            matchfieldlist.Add("__paramOriginal_PBPCL11", __paramOriginal_PBPCL11);
            matchfieldlist.Add("__paramPBPCL12", __paramPBPCL12);
            matchfieldlist.Add("__paramOriginal_PBPCL12", __paramOriginal_PBPCL12);
            matchfieldlist.Add("__paramPBPCL13", __paramPBPCL13);
            matchfieldlist.Add("__paramOriginal_PBPCL13", __paramOriginal_PBPCL13);
            matchfieldlist.Add("__paramPBPCL14", __paramPBPCL14);
            matchfieldlist.Add("__paramOriginal_PBPCL14", __paramOriginal_PBPCL14);
            matchfieldlist.Add("__paramPBPCL15", __paramPBPCL15);
            matchfieldlist.Add("__paramOriginal_PBPCL15", __paramOriginal_PBPCL15);
            matchfieldlist.Add("__paramPBPCL16", __paramPBPCL16);
            matchfieldlist.Add("__paramOriginal_PBPCL16", __paramOriginal_PBPCL16);
            matchfieldlist.Add("__paramPBPCL17", __paramPBPCL17);
            matchfieldlist.Add("__paramOriginal_PBPCL17", __paramOriginal_PBPCL17);
            matchfieldlist.Add("__paramPBPCL18", __paramPBPCL18);
            matchfieldlist.Add("__paramOriginal_PBPCL18", __paramOriginal_PBPCL18);
            matchfieldlist.Add("__paramPBPCL19", __paramPBPCL19);
            matchfieldlist.Add("__paramOriginal_PBPCL19", __paramOriginal_PBPCL19);
            matchfieldlist.Add("__paramPBPCL20", __paramPBPCL20);
            matchfieldlist.Add("__paramOriginal_PBPCL20", __paramOriginal_PBPCL20);
            matchfieldlist.Add("__paramPBPCL21", __paramPBPCL21);
            matchfieldlist.Add("__paramOriginal_PBPCL21", __paramOriginal_PBPCL21);
            matchfieldlist.Add("__paramPBPCL22", __paramPBPCL22);
            matchfieldlist.Add("__paramOriginal_PBPCL22", __paramOriginal_PBPCL22);
            matchfieldlist.Add("__paramPBPCL23", __paramPBPCL23);
            matchfieldlist.Add("__paramOriginal_PBPCL23", __paramOriginal_PBPCL23);
            matchfieldlist.Add("__paramPBPCL24", __paramPBPCL24);
            matchfieldlist.Add("__paramOriginal_PBPCL24", __paramOriginal_PBPCL24);
            matchfieldlist.Add("__paramPBPCL25", __paramPBPCL25);
            matchfieldlist.Add("__paramOriginal_PBPCL25", __paramOriginal_PBPCL25);
            matchfieldlist.Add("__paramPBPCL26", __paramPBPCL26);
            matchfieldlist.Add("__paramOriginal_PBPCL26", __paramOriginal_PBPCL26);

            // Handed to the bridge to receive any result columns; it starts with no columns, which
            // the check after the call depends on.
            DataTable dt = new DataTable();
            // Runs the update through the bridge with a filter that requires PBPRFX and each of
            // the 26 PBPCL columns to equal its Original value, so a row changed by another writer
            // since it was read no longer matches. For example, if the caller read PBPCL3 as false
            // and another writer has since set it true, __paramOriginal_PBPCL3 is false, the
            // condition fails for that row, and the new values are not written to it. The count
            // the bridge reports comes back through recordsaffected.
            dbconnection.ExecuteNonQuery("GLM_MASTER_ACCOUNT_PREFIX_AB", @" PBPRFX = __paramOriginal_PBPRFX   AND   PBPCL1 = __paramOriginal_PBPCL1   AND   PBPCL2 = __paramOriginal_PBPCL2   AND   PBPCL3 = __paramOriginal_PBPCL3   AND   PBPCL4 = __paramOriginal_PBPCL4   AND   PBPCL5 = __paramOriginal_PBPCL5   AND   PBPCL6 = __paramOriginal_PBPCL6   AND   PBPCL7 = __paramOriginal_PBPCL7   AND   PBPCL8 = __paramOriginal_PBPCL8   AND   PBPCL9 = __paramOriginal_PBPCL9   AND   PBPCL10 = __paramOriginal_PBPCL10   AND   PBPCL11 = __paramOriginal_PBPCL11   AND   PBPCL12 = __paramOriginal_PBPCL12   AND   PBPCL13 = __paramOriginal_PBPCL13   AND   PBPCL14 = __paramOriginal_PBPCL14   AND   PBPCL15 = __paramOriginal_PBPCL15   AND   PBPCL16 = __paramOriginal_PBPCL16   AND   PBPCL17 = __paramOriginal_PBPCL17   AND   PBPCL18 = __paramOriginal_PBPCL18   AND   PBPCL19 = __paramOriginal_PBPCL19   AND   PBPCL20 = __paramOriginal_PBPCL20   AND   PBPCL21 = __paramOriginal_PBPCL21   AND   PBPCL22 = __paramOriginal_PBPCL22   AND   PBPCL23 = __paramOriginal_PBPCL23   AND   PBPCL24 = __paramOriginal_PBPCL24   AND   PBPCL25 = __paramOriginal_PBPCL25   AND   PBPCL26 = __paramOriginal_PBPCL26 ", matchfieldlist, selectfieldlist, QueryType.UPDATE, dt, out recordsaffected);

            // If the bridge added no columns to dt, null is returned instead of an empty table, so
            // callers must test for null and read the outcome from recordsaffected.
            if (dt.Columns.Count > 0)
                return dt;
            else
                return null;
        }
        #endregion

		#region (Project: Sage.Data.CRE.GeneralLedger.StoredProcedures, StoredProcedure:spGetFiscalEntityTable, Validated:07-25-14, Version:3)
		/****** Object: StoredProcedure [dbo].[spGetFiscalEntityTable] Script Date: 12/19/2013 21:34:00 ******/
		/****** from Accounting  to DataBridge ******/
		[StoredProcedureTableName("GLM_MASTER_FISCAL_CONTROLS")]
		[StoredProcedureColumns(new string[] {  "*"  } )]
		[StoredProcedureCall(@"call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spGetFiscalEntityTable ")]
		[StoredProcedureAliasInformation(new string[] {  "*" }, new string[] {  "*"  }, new string[] {"GLM_MASTER_FISCAL_CONTROLS"}, new string[] {"GLM_MASTER_FISCAL_CONTROLS"})]
		[StoredProcedureOriginalQuery(@"CREATE PROCEDURE spGetFiscalEntityTable() AS SELECT * FROM GLM_MASTER_FISCAL_CONTROLS")]
		public static DataSet spGetFiscalEntityTable(IDataBridge dbconnection, out int recordsaffected)
		{
			// Same guard as the update method: a null bridge throws StoredProcedureException
			// before any out value is set.
			if(dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// The scanned table is wrapped as the first table of a new DataSet, which is why the
			// lines below address it as Tables[0].
			DataSet returnResult = new DataSet();
			// The sort list, match fields, options and user data are all left empty, so the scan
			// gets no sort fields, no match values and no options, in line with the SELECT * in
			// the attribute.
			StringCollection orderby_fields = new StringCollection();
			Hashtable match_fields = new Hashtable();
			Hashtable options = new Hashtable();
			Hashtable user_data = new Hashtable();
			// Zero stays as the count when the scan returns null, because the row count below is
			// only read from a returned table.
			recordsaffected = 0;
			DataTable result1 = null;
			// An empty filter string, empty collections and LockAction.None ask for every row of
			// GLM_MASTER_FISCAL_CONTROLS without requesting a lock.
			result1 = dbconnection.ExecuteScan("GLM_MASTER_FISCAL_CONTROLS", "" , match_fields, options, orderby_fields, user_data, LockAction.None, "");
			returnResult.Tables.Add(result1);
			// The sort and the row count are only touched when the bridge returned a table.
			if (result1 != null){
			// An empty Sort string means no sort on the default view, so callers that bind to
			// DefaultView see rows in the order the scan returned them.
			returnResult.Tables[0].DefaultView.Sort = "";
			// Here recordsaffected is the number of rows read, not rows changed: a scan returning
			// 12 rows gives 12.
			recordsaffected = returnResult.Tables[0].Rows.Count;
			}
			// The DataSet is returned even when its table has no rows, so callers check
			// recordsaffected or the row count instead of testing for null.
			return returnResult;
		}
		#endregion

	}
}
