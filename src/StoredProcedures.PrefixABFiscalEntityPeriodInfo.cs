/*
 * Runs a fixed two-table read over the master account prefix tables and hands back the rows as a
 * DataSet plus a row count. The method builds the select list, an alias map and a filter string,
 * passes them to the connection's ExecuteScan, and wraps the returned DataTable as the only table
 * in the result. Rows come from GLM_MASTER_ACCOUNT_PREFIX_A where PAFISC is 2, each paired with
 * every GLM_MASTER_ACCOUNT_PREFIX_AB row whose PBALTA equals the A row's PAPRFX. The method takes
 * no filter parameters, so every call sends the same query and only the data decides the result.
 */
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using Sage.Data.CRE.Interfaces;

namespace Sage.Data.CRE.GeneralLedger
{
    public partial class StoredProcedures
    {
        #region spPrefixABFiscalEntityPeriodInfo

        /// <summary>
        /// The attributes below describe the same result the method body builds: 30 columns (PAPRFX
        /// and PAFISC from the A table, then PBPRFX, PBU13PA and PBPCL1 through PBPCL26 from the AB
        /// table) in the same order as sColsToSelect, each aliased to its bare column name. The
        /// CREATE PROCEDURE text carries the same WHERE clause as the filter string passed to
        /// ExecuteScan. When columns or the filter change, these lists and the body have to be
        /// edited together, since nothing in this method ties them to each other.
        /// </summary>
        [StoredProcedureColumns(new string[]{
                                "GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX",
                                "GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPRFX",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBU13PA",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL1",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL2",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL3",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL4",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL5",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL6",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL7",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL8",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL9",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL10",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL11",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL12",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL13",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL14",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL15",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL16",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL17",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL18",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL19",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL20",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL21",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL22",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL23",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL24",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL25",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL26"
                            })]
        [StoredProcedureTableName("GLM_MASTER_ACCOUNT_PREFIX_A")]
        [StoredProcedureAliasInformation(new string[]{
                                "PAPRFX",
                                "PAFISC",
                                "PBPRFX",
                                "PBU13PA",
                                "PBPCL1",
                                "PBPCL2",
                                "PBPCL3",
                                "PBPCL4",
                                "PBPCL5",
                                "PBPCL6",
                                "PBPCL7",
                                "PBPCL8",
                                "PBPCL9",
                                "PBPCL10",
                                "PBPCL11",
                                "PBPCL12",
                                "PBPCL13",
                                "PBPCL14",
                                "PBPCL15",
                                "PBPCL16",
                                "PBPCL17",
                                "PBPCL18",
                                "PBPCL19",
                                "PBPCL20",
                                "PBPCL21",
                                "PBPCL22",
                                "PBPCL23",
                                "PBPCL24",
                                "PBPCL25",
                                "PBPCL26"
                            },
                            new string[]{
                                "GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX",
                                "GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPRFX",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBU13PA",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL1",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL2",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL3",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL4",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL5",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL6",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL7",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL8",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL9",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL10",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL11",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL12",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL13",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL14",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL15",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL16",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL17",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL18",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL19",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL20",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL21",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL22",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL23",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL24",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL25",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL26"
                            },
                            new string[]{
                                "GLM_MASTER_ACCOUNT_PREFIX_A",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB"
                            },
                            new string[]{
                                "GLM_MASTER_ACCOUNT_PREFIX_A",
                                "GLM_MASTER_ACCOUNT_PREFIX_AB"
                            })]
        [StoredProcedureOriginalQuery(@"CREATE PROCEDURE spPrefixABFiscalEntityPeriodInfo () AS SELECT  GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX AS PAPRFX, GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC AS PAFISC, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPRFX AS PBPRFX, GLM_MASTER_ACCOUNT_PREFIX_AB.PBU13PA AS PBU13PA, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL1 AS PBPCL1, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL2 AS PBPCL2, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL3 AS PBPCL3, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL4 AS PBPCL4, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL5 AS PBPCL5, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL6 AS PBPCL6, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL7 AS PBPCL7, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL8 AS PBPCL8, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL9 AS PBPCL9, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL10 AS PBPCL10, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL11 AS PBPCL11, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL12 AS PBPCL12, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL13 AS PBPCL13, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL14 AS PBPCL14, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL15 AS PBPCL15, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL16 AS PBPCL16, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL17 AS PBPCL17, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL18 AS PBPCL18, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL19 AS PBPCL19, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL20 AS PBPCL20, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL21 AS PBPCL21, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL22 AS PBPCL22, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL23 AS PBPCL23, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL24 AS PBPCL24, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL25 AS PBPCL25, GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL26 AS PBPCL26 FROM GLM_MASTER_ACCOUNT_PREFIX_A,GLM_MASTER_ACCOUNT_PREFIX_AB WHERE GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC=2 AND GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX=GLM_MASTER_ACCOUNT_PREFIX_AB.PBALTA")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixABFiscalEntityPeriodInfo ")]
        public static DataSet spPrefixABFiscalEntityPeriodInfo(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge is rejected before any collections are built, so callers get a
            // StoredProcedureException rather than a failure deeper in the scan.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            // Created empty here and returned even if the scan yields no rows, so callers always
            // get a DataSet whose first table holds the result.
            DataSet dsResult = new DataSet();
			
            // The order of these Add calls sets the column order requested from ExecuteScan; it
            // matches the attribute column list, A-table columns first and then the AB columns
            // with PBPCL1 to PBPCL26 in numeric order.
            StringCollection sColsToSelect = new StringCollection();
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPRFX");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBU13PA");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL1");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL2");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL3");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL4");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL5");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL6");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL7");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL8");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL9");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL10");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL11");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL12");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL13");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL14");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL15");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL16");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL17");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL18");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL19");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL20");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL21");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL22");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL23");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL24");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL25");
			sColsToSelect.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL26");
			
			// The where and join tables stay empty because the whole condition, the join on PBALTA
			// included, is passed as the filter string in the ExecuteScan call.
			Hashtable ht_where = new Hashtable();
			Hashtable ht_join = new Hashtable();
			// Maps each qualified column to the bare name used in the result. Hashtable keys are
			// unordered, so the scrambled order of these Adds has no effect on column order, but
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column may appear
			// only once here.
			Hashtable ht_aliases = new Hashtable();
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC","PAFISC");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL9","PBPCL9");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL8","PBPCL8");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL25","PBPCL25");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL24","PBPCL24");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX","PAPRFX");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL26","PBPCL26");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL21","PBPCL21");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL20","PBPCL20");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL14","PBPCL14");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL18","PBPCL18");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL19","PBPCL19");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL23","PBPCL23");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL16","PBPCL16");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL17","PBPCL17");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL6","PBPCL6");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL15","PBPCL15");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL12","PBPCL12");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL13","PBPCL13");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL10","PBPCL10");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL11","PBPCL11");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBU13PA","PBU13PA");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL22","PBPCL22");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL7","PBPCL7");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPRFX","PBPRFX");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL5","PBPCL5");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL4","PBPCL4");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL3","PBPCL3");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL2","PBPCL2");
			ht_aliases.Add("GLM_MASTER_ACCOUNT_PREFIX_AB.PBPCL1","PBPCL1");
            // The out parameter gets its starting value before the scan, so it reads 0 unless a
            // table comes back and its rows are counted below.
            recordsaffected = 0;
			
            DataTable dt1 = null;
            // Listing both tables and equating PAPRFX with PBALTA in the filter forms an inner
            // join. For example, one A row with PAFISC 2 and PAPRFX matching three AB rows gives
            // three result rows, and an A row with no matching AB row gives none. PBALTA is only
            // compared, not selected. The fiscal value 2 is written into the string, so changing
            // it means editing this line and the attribute query together.
            dt1 = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A,GLM_MASTER_ACCOUNT_PREFIX_AB"," GLM_MASTER_ACCOUNT_PREFIX_A.PAFISC = 2   AND   GLM_MASTER_ACCOUNT_PREFIX_A.PAPRFX = GLM_MASTER_ACCOUNT_PREFIX_AB.PBALTA ", ht_where, ht_join, sColsToSelect, ht_aliases, LockAction.None, "");
            // The scanned table becomes Tables[0], which the lines below read by index.
            dsResult.Tables.Add(dt1);
			
            // Only a table that came back gets its view reset and its rows counted.
            if (dt1 != null)
			{
				// An empty sort string leaves the default view in the table's own row order, as
				// ExecuteScan returned it.
				dsResult.Tables[0].DefaultView.Sort = "";
				// The count is of rows in the joined result, not of rows in either table; with the
				// three-row example above it is 3.
				recordsaffected = dsResult.Tables[0].Rows.Count;
			}
			
            // Callers read the rows from Tables[0] of the returned DataSet and the row count from
            // recordsaffected.
            return dsResult;
        }

        #endregion
    }
}
