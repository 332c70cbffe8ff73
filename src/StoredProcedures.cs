/*
 * Wraps reads and writes on the general-ledger prefix tables and the base-account table as static
 * methods shaped like stored procedures, each doing its work through an IDataBridge instead of
 * issuing SQL text. Every method first rejects a null bridge, then packs its arguments into
 * Hashtables keyed by the placeholder names written in a filter string, and hands table name,
 * filter and tables to ExecuteScan for reads or ExecuteNonQuery for writes. Reads return a new
 * DataSet holding the scanned table and report its row count through recordsaffected; writes
 * report the count the bridge returns and may hand back a result table. The attributes on each
 * method record the equivalent SQL procedure, its call signature, and its table and column lists,
 * so filter strings, hashtable keys and attributes have to be kept consistent with one another
 * when any of them is edited.
 */
namespace Sage.Data.CRE.GeneralLedger
{
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.Specialized;
  using Sage.Data.CRE.Interfaces;

  /// Stored Procedures...
  public partial class StoredProcedures
  {
    /// <summary>
    /// Updates one GLM_MASTER_ACCOUNT_PREFIX_A row by optimistic matching: every column arrives as
    /// a new value and an Original_ value, and the row is changed only when all originals still
    /// match. In the call attribute each bracketed token gives the type, the column, whether the
    /// Default (new) or Original value is bound, and the parameter name, in the same order as the
    /// method's parameters. The alias attribute lists no columns and names the table in both table
    /// lists.
    /// </summary>
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllCompanies_UPDATE [!String:PAPRFX:Default:@PAPRFX], [!String:PAPRFX:Original:@Original_PAPRFX], [!String:PADESC:Default:@PADESC], [!String:PADESC:Original:@Original_PADESC], [!Int16:PAFISC:Default:@PAFISC], [!Int16:PAFISC:Original:@Original_PAFISC], [!String:PAADDR1:Default:@PAADDR1], [!String:PAADDR1:Original:@Original_PAADDR1], [!String:PAADDR2:Default:@PAADDR2], [!String:PAADDR2:Original:@Original_PAADDR2], [!String:PACITY:Default:@PACITY], [!String:PACITY:Original:@Original_PACITY], [!String:PASTATE:Default:@PASTATE], [!String:PASTATE:Original:@Original_PASTATE], [!String:PAZIP:Default:@PAZIP], [!String:PAZIP:Original:@Original_PAZIP], [!String:PAPHONE:Default:@PAPHONE], [!String:PAPHONE:Original:@Original_PAPHONE], [!DateTime:PAPDATE:Default:@PAPDATE], [!DateTime:PAPDATE:Original:@Original_PAPDATE], [!DateTime:PAFDATE:Default:@PAFDATE], [!DateTime:PAFDATE:Original:@Original_PAFDATE], [!String:PAFEDID:Default:@PAFEDID], [!String:PAFEDID:Original:@Original_PAFEDID], [!String:PAABN:Default:@PAABN], [!String:PAABN:Original:@Original_PAABN], [!Int16:PABLLVL:Default:@PABLLVL], [!Int16:PABLLVL:Original:@Original_PABLLVL], [!Boolean:PASUSP:Default:@PASUSP], [!Boolean:PASUSP:Original:@Original_PASUSP]")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{}, 
        new string[]{}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"} )]    
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllCompanies_UPDATE (@PAPRFX System.String, @Original_PAPRFX System.String, @PADESC System.String, @Original_PADESC System.String, @PAFISC System.Int16, @Original_PAFISC System.Int16, @PAADDR1 System.String, @Original_PAADDR1 System.String, @PAADDR2 System.String, @Original_PAADDR2 System.String, @PACITY System.String, @Original_PACITY System.String, @PASTATE System.String, @Original_PASTATE System.String, @PAZIP System.String, @Original_PAZIP System.String, @PAPHONE System.String, @Original_PAPHONE System.String, @PAPDATE System.DateTime, @Original_PAPDATE System.DateTime, @PAFDATE System.DateTime, @Original_PAFDATE System.DateTime, @PAFEDID System.String, @Original_PAFEDID System.String, @PAABN System.String, @Original_PAABN System.String, @PABLLVL System.Int16, @Original_PABLLVL System.Int16, @PASUSP System.Boolean, @Original_PASUSP System.Boolean) AS UPDATE GLM_MASTER_ACCOUNT_PREFIX_A SET  PADESC=@PADESC, PAFISC=@PAFISC, PAADDR1=@PAADDR1, PAADDR2=@PAADDR2, PACITY=@PACITY, PASTATE=@PASTATE, PAZIP=@PAZIP, PAPHONE=@PAPHONE, PAPDATE=@PAPDATE, PAFDATE=@PAFDATE, PAFEDID=@PAFEDID, PAABN=@PAABN, PABLLVL=@PABLLVL, PASUSP=@PASUSP WHERE  PAPRFX=@Original_PAPRFX and PADESC=@Original_PADESC and PAFISC=@Original_PAFISC and PAADDR1=@Original_PAADDR1 and PAADDR2=@Original_PAADDR2 and PACITY=@Original_PACITY and PASTATE=@Original_PASTATE and PAZIP=@Original_PAZIP and PAPHONE=@Original_PAPHONE and PAPDATE=@Original_PAPDATE and PAFDATE=@Original_PAFDATE and PAFEDID=@Original_PAFEDID and PAABN=@Original_PAABN and PABLLVL=@Original_PABLLVL and PASUSP=@Original_PASUSP")]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
    public static System.Data.DataTable spAllCompanies_UPDATE(
            string __paramPAPRFX,
            string __paramOriginal_PAPRFX,
            string __paramPADESC,
            string __paramOriginal_PADESC,
            short __paramPAFISC,
            short __paramOriginal_PAFISC,
            string __paramPAADDR1,
            string __paramOriginal_PAADDR1,
            string __paramPAADDR2,
            string __paramOriginal_PAADDR2,
            string __paramPACITY,
            string __paramOriginal_PACITY,
            string __paramPASTATE,
            string __paramOriginal_PASTATE,
            string __paramPAZIP,
            string __paramOriginal_PAZIP,
            string __paramPAPHONE,
            string __paramOriginal_PAPHONE,
            object __paramPAPDATE,
            object __paramOriginal_PAPDATE,
            object __paramPAFDATE,
            object __paramOriginal_PAFDATE,
            string __paramPAFEDID,
            string __paramOriginal_PAFEDID,
            string __paramPAABN,
            string __paramOriginal_PAABN,
            short __paramPABLLVL,
            short __paramOriginal_PABLLVL,
            bool __paramPASUSP,
            bool __paramOriginal_PASUSP, 
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      // Checked before anything else, so a missing bridge fails at once with a
      // StoredProcedureException instead of a NullReferenceException partway through building the
      // call.
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      // An out parameter must be assigned on every path; ExecuteNonQuery supplies the real count
      // through its own out argument below.
      recordsaffected = 0;
      // ht1 holds the SET values keyed by bare column name. PAPRFX is not among them, so the
      // prefix column keeps its value, as in the recorded SET clause; the new prefix argument only
      // reaches ht2. Hashtable.Add throws on a repeated key, so each column can appear only once.
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      ht1.Add( "PADESC", __paramPADESC );
      ht1.Add( "PAFISC", __paramPAFISC );
      ht1.Add( "PAADDR1", __paramPAADDR1 );
      ht1.Add( "PAADDR2", __paramPAADDR2 );
      ht1.Add( "PACITY", __paramPACITY );
      ht1.Add( "PASTATE", __paramPASTATE );
      ht1.Add( "PAZIP", __paramPAZIP );
      ht1.Add( "PAPHONE", __paramPAPHONE );
      // Dates arrive as object so that null or DBNull can pass through unchanged for an empty
      // column. Any other value goes through Convert.ToDateTime: a DateTime stays as it is, a
      // parseable string becomes a DateTime, and an unparseable string or an unconvertible type
      // throws here, before the bridge is called.
      ht1.Add( "PAPDATE", ( __paramPAPDATE == null || __paramPAPDATE is DBNull ) ? __paramPAPDATE : System.Convert.ToDateTime( __paramPAPDATE ) );
      ht1.Add( "PAFDATE", ( __paramPAFDATE == null || __paramPAFDATE is DBNull ) ? __paramPAFDATE : System.Convert.ToDateTime( __paramPAFDATE ) );
      ht1.Add( "PAFEDID", __paramPAFEDID );
      ht1.Add( "PAABN", __paramPAABN );
      ht1.Add( "PABLLVL", __paramPABLLVL );
      ht1.Add( "PASUSP", __paramPASUSP );

      // ht2 binds the placeholders named in the filter string, keyed by parameter name with the
      // __param prefix, so every Original_ name used in the filter must be a key here. New values
      // are added as well, and the date arguments are stored exactly as given, without the
      // conversion applied in ht1.
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      ht2.Add( "__paramPAPRFX", __paramPAPRFX );
      ht2.Add( "__paramOriginal_PAPRFX", __paramOriginal_PAPRFX );
      ht2.Add( "__paramPADESC", __paramPADESC );
      ht2.Add( "__paramOriginal_PADESC", __paramOriginal_PADESC );
      ht2.Add( "__paramPAFISC", __paramPAFISC );
      ht2.Add( "__paramOriginal_PAFISC", __paramOriginal_PAFISC );
      ht2.Add( "__paramPAADDR1", __paramPAADDR1 );
      ht2.Add( "__paramOriginal_PAADDR1", __paramOriginal_PAADDR1 );
      ht2.Add( "__paramPAADDR2", __paramPAADDR2 );
      ht2.Add( "__paramOriginal_PAADDR2", __paramOriginal_PAADDR2 );
      ht2.Add( "__paramPACITY", __paramPACITY );
      ht2.Add( "__paramOriginal_PACITY", __paramOriginal_PACITY );
      ht2.Add( "__paramPASTATE", __paramPASTATE );
      ht2.Add( "__paramOriginal_PASTATE", __paramOriginal_PASTATE );
      ht2.Add( "__paramPAZIP", __paramPAZIP );
      ht2.Add( "__paramOriginal_PAZIP", __paramOriginal_PAZIP );
      ht2.Add( "__paramPAPHONE", __paramPAPHONE );
      ht2.Add( "__paramOriginal_PAPHONE", __paramOriginal_PAPHONE );
      ht2.Add( "__paramPAPDATE", __paramPAPDATE );
      ht2.Add( "__paramOriginal_PAPDATE", __paramOriginal_PAPDATE );
      ht2.Add( "__paramPAFDATE", __paramPAFDATE );
      ht2.Add( "__paramOriginal_PAFDATE", __paramOriginal_PAFDATE );
      ht2.Add( "__paramPAFEDID", __paramPAFEDID );
      ht2.Add( "__paramOriginal_PAFEDID", __paramOriginal_PAFEDID );
      ht2.Add( "__paramPAABN", __paramPAABN );
      ht2.Add( "__paramOriginal_PAABN", __paramOriginal_PAABN );
      ht2.Add( "__paramPABLLVL", __paramPABLLVL );
      ht2.Add( "__paramOriginal_PABLLVL", __paramOriginal_PABLLVL );
      ht2.Add( "__paramPASUSP", __paramPASUSP );
      ht2.Add( "__paramOriginal_PASUSP", __paramOriginal_PASUSP );

      // Passed to the bridge to receive any result columns; it is returned only when the bridge
      // has added at least one column.
      DataTable dataTable = new DataTable();
      
      // The filter requires all fifteen columns, the key included, to equal their Original_
      // values. If another edit changed any one of them after the caller read the row, the row no
      // longer matches and is not updated, so callers can check recordsaffected to detect a lost
      // update. ht2 supplies the filter values and ht1 the new ones.
      dbconnection.ExecuteNonQuery( "GLM_MASTER_ACCOUNT_PREFIX_A", " PAPRFX = __paramOriginal_PAPRFX   AND   PADESC = __paramOriginal_PADESC   AND   PAFISC = __paramOriginal_PAFISC   AND   PAADDR1 = __paramOriginal_PAADDR1   AND   PAADDR2 = __paramOriginal_PAADDR2   AND   PACITY = __paramOriginal_PACITY   AND   PASTATE = __paramOriginal_PASTATE   AND   PAZIP = __paramOriginal_PAZIP   AND   PAPHONE = __paramOriginal_PAPHONE   AND   PAPDATE = __paramOriginal_PAPDATE   AND   PAFDATE = __paramOriginal_PAFDATE   AND   PAFEDID = __paramOriginal_PAFEDID   AND   PAABN = __paramOriginal_PAABN   AND   PABLLVL = __paramOriginal_PABLLVL   AND   PASUSP = __paramOriginal_PASUSP ",
                                    ht2, ht1, QueryType.UPDATE, dataTable, out recordsaffected );

      // Callers must handle null: a result with no columns is reported as null rather than as an
      // empty table.
      if (dataTable.Columns.Count > 0) return dataTable;
      return null;
    }

    /// <summary>
    /// Deletes the GLM_MASTER_ACCOUNT_PREFIX_A row whose PAPRFX equals the given original prefix.
    /// Unlike the update, only the key is matched, so the delete goes ahead even if other columns
    /// changed since the caller read the row.
    /// </summary>
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllCompanies_DELETE (@Original_PAPRFX System.String) AS DELETE FROM GLM_MASTER_ACCOUNT_PREFIX_A WHERE  PAPRFX=@Original_PAPRFX")]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllCompanies_DELETE [!String:PAPRFX:Original:@Original_PAPRFX]")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{}, 
        new string[]{}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"} )]    
    public static void spAllCompanies_DELETE(
            string __paramOriginal_PAPRFX,
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      // Only the filter placeholder needs a value; nothing is set, so the values argument passed
      // to the bridge below is null.
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      ht2.Add( "__paramOriginal_PAPRFX", __paramOriginal_PAPRFX );
      recordsaffected = 0;
      // This overload takes no result table, so apart from the count the method returns nothing.
      dbconnection.ExecuteNonQuery( "GLM_MASTER_ACCOUNT_PREFIX_A", " PAPRFX = __paramOriginal_PAPRFX ", ht2, null, QueryType.DELETE, out recordsaffected );
    }

    /// <summary>
    /// Reads all columns of the GLM_MASTER_ACCOUNT_PREFIX_A rows whose PAPRFX equals the given id
    /// and returns them as the single table of a new DataSet, with the row count in
    /// recordsaffected. The same sequence repeats in every reader below, which differ only in
    /// table, filter and column list.
    /// </summary>
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixAByID [!String:prefixAID:Default:@prefixAID]")]
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixAByID (@prefixAID System.String) AS SELECT * FROM GLM_MASTER_ACCOUNT_PREFIX_A WHERE PAPRFX=@prefixAID")]
    [StoredProcedureColumnsAttribute(new string[]{"*"})]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"*"}, 
        new string[]{"*"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"} )]    
    public static System.Data.DataSet spPrefixAByID(
            string __paramprefixAID,
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      // Left empty here; the column attribute records "*" for this method, while the readers with
      // fixed column lists fill this collection.
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      // ht0 binds the filter placeholder __paramprefixAID to the argument; its key must match the
      // name written in the filter string. ht1 and ht2 stay empty for this scan.
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      ht0.Add( "__paramprefixAID", __paramprefixAID );
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // Scans with LockAction.NONE and an empty final argument, comparing PAPRFX with
                // the bound id as in the recorded WHERE clause.
                t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A", " PAPRFX = __paramprefixAID ",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      // The scanned table becomes Tables[0] of the returned set, which is what the lines below
      // index.
      ds.Tables.Add( t );
      // Rows are counted only when the scan produced a table; otherwise recordsaffected keeps its
      // initial 0.
      if ( t != null )
      {
        // Clears any sort on the default view so the view shows rows in scan order. Rows.Count
        // ignores the view, so a scan returning three rows reports 3.
        ds.Tables[0].DefaultView.Sort = "";
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Reads eleven named columns from every GLM_MASTER_ACCOUNT_PREFIX_A row, with no filter, as in
    /// the recorded SELECT that has no WHERE clause.
    /// </summary>
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixAFor1099() AS SELECT PAPRFX, PADESC, PAFISC, PAADDR1, PAADDR2, PACITY, PASTATE, PAZIP, PAPHONE, PAFEDID, PAFOREN FROM GLM_MASTER_ACCOUNT_PREFIX_A")]
    [StoredProcedureColumnsAttribute(new string[]{"PAPRFX", "PADESC", "PAFISC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN"})]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_A")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixAFor1099 ")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"PAPRFX", "PADESC", "PAFISC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN"}, 
        new string[]{"PAPRFX", "PADESC", "PAFISC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_A"} )]    
    public static System.Data.DataSet spPrefixAFor1099(
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      // These names and their order match the column and alias attributes on this method.
      columns.Add( "PAPRFX" );
      columns.Add( "PADESC" );
      columns.Add( "PAFISC" );
      columns.Add( "PAADDR1" );
      columns.Add( "PAADDR2" );
      columns.Add( "PACITY" );
      columns.Add( "PASTATE" );
      columns.Add( "PAZIP" );
      columns.Add( "PAPHONE" );
      columns.Add( "PAFEDID" );
      columns.Add( "PAFOREN" );
      // No placeholders are bound because the filter string passed below is empty.
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // The empty filter corresponds to the missing WHERE clause in the recorded query,
                // so recordsaffected below counts whatever rows the scan returns.
                t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_A", "",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      ds.Tables.Add( t );
      if ( t != null )
      {
        ds.Tables[0].DefaultView.Sort = "";
        // Counts every row returned; the cleared sort does not change the count.
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Same sequence as spPrefixAByID, but against GLM_MASTER_ACCOUNT_PREFIX_AB, matching its
    /// PBPRFX column to the given id and returning all columns.
    /// </summary>
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixBByID [!String:prefixBID:Default:@prefixBID]")]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
    [StoredProcedureColumnsAttribute(new string[]{"*"})]
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixBByID (@prefixBID System.String) AS SELECT * FROM GLM_MASTER_ACCOUNT_PREFIX_AB WHERE PBPRFX=@prefixBID")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"*"}, 
        new string[]{"*"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_AB"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_AB"} )]    
    public static System.Data.DataSet spPrefixBByID(
            string __paramprefixBID,
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      // The key must equal the placeholder __paramprefixBID written in the filter string below.
      ht0.Add( "__paramprefixBID", __paramprefixBID );
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // Filters on PBPRFX with no lock; the empty columns collection goes with the "*"
                // recorded in the column attribute.
                t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB", " PBPRFX = __paramprefixBID ",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      ds.Tables.Add( t );
      if ( t != null )
      {
        ds.Tables[0].DefaultView.Sort = "";
        // Set only when a table came back; otherwise it stays 0.
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Reads ten named columns from all rows of GLM_MASTER_ACCOUNT_PREFIX_AB. Unlike the list for
    /// the A table, this one has no fiscal column.
    /// </summary>
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixBFor1099() AS SELECT PBPRFX, PBDESC, PBADDR1, PBADDR2, PBCITY, PBSTATE, PBZIP, PBPHONE, PBFEDID, PBFOREN FROM GLM_MASTER_ACCOUNT_PREFIX_AB")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN"}, 
        new string[]{"PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_AB"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_AB"} )]    
    [StoredProcedureColumnsAttribute(new string[]{"PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN"})]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_AB")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixBFor1099 ")]
    public static System.Data.DataSet spPrefixBFor1099(
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      // Names and order match the column and alias attributes on this method.
      columns.Add( "PBPRFX" );
      columns.Add( "PBDESC" );
      columns.Add( "PBADDR1" );
      columns.Add( "PBADDR2" );
      columns.Add( "PBCITY" );
      columns.Add( "PBSTATE" );
      columns.Add( "PBZIP" );
      columns.Add( "PBPHONE" );
      columns.Add( "PBFEDID" );
      columns.Add( "PBFOREN" );
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // Empty filter, as the recorded SELECT has no WHERE clause.
                t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_AB", "",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      ds.Tables.Add( t );
      if ( t != null )
      {
        ds.Tables[0].DefaultView.Sort = "";
        // Reports the number of rows the scan returned.
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Same sequence as the other ByID readers, against GLM_MASTER_ACCOUNT_PREFIX_ABC, matching
    /// PCPRFX to the given id and returning all columns.
    /// </summary>
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_ABC")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixCByID [!String:prefixCID:Default:@prefixCID]")]
    [StoredProcedureColumnsAttribute(new string[]{"*"})]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"*"}, 
        new string[]{"*"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_ABC"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_ABC"} )]    
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixCByID (@prefixCID System.String) AS SELECT * FROM GLM_MASTER_ACCOUNT_PREFIX_ABC WHERE PCPRFX=@prefixCID")]
    public static System.Data.DataSet spPrefixCByID(
            string __paramprefixCID,
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      // The key must equal the placeholder __paramprefixCID used in the filter string below.
      ht0.Add( "__paramprefixCID", __paramprefixCID );
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // Filters on PCPRFX with no lock; the columns collection stays empty to go with
                // "*".
                t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_ABC", " PCPRFX = __paramprefixCID ",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      ds.Tables.Add( t );
      if ( t != null )
      {
        ds.Tables[0].DefaultView.Sort = "";
        // Counted only when a table came back.
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Reads ten named columns from all rows of GLM_MASTER_ACCOUNT_PREFIX_ABC, the same column list
    /// as the AB reader but with the PC prefix.
    /// </summary>
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spPrefixCFor1099 ")]
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPrefixCFor1099() AS SELECT PCPRFX, PCDESC, PCADDR1, PCADDR2, PCCITY, PCSTATE, PCZIP, PCPHONE, PCFEDID, PCFOREN FROM GLM_MASTER_ACCOUNT_PREFIX_ABC")]
    [StoredProcedureTableNameAttribute("GLM_MASTER_ACCOUNT_PREFIX_ABC")]
    [StoredProcedureColumnsAttribute(new string[]{"PCPRFX", "PCDESC", "PCADDR1", "PCADDR2", "PCCITY", "PCSTATE", "PCZIP", "PCPHONE", "PCFEDID", "PCFOREN"})]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"PCPRFX", "PCDESC", "PCADDR1", "PCADDR2", "PCCITY", "PCSTATE", "PCZIP", "PCPHONE", "PCFEDID", "PCFOREN"}, 
        new string[]{"PCPRFX", "PCDESC", "PCADDR1", "PCADDR2", "PCCITY", "PCSTATE", "PCZIP", "PCPHONE", "PCFEDID", "PCFOREN"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_ABC"}, 
        new string[]{"GLM_MASTER_ACCOUNT_PREFIX_ABC"} )]    
    public static System.Data.DataSet spPrefixCFor1099(
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      // Names and order match the column and alias attributes on this method.
      columns.Add( "PCPRFX" );
      columns.Add( "PCDESC" );
      columns.Add( "PCADDR1" );
      columns.Add( "PCADDR2" );
      columns.Add( "PCCITY" );
      columns.Add( "PCSTATE" );
      columns.Add( "PCZIP" );
      columns.Add( "PCPHONE" );
      columns.Add( "PCFEDID" );
      columns.Add( "PCFOREN" );
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // Empty filter, as the recorded SELECT has no WHERE clause.
                t = dbconnection.ExecuteScan("GLM_MASTER_ACCOUNT_PREFIX_ABC", "",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      ds.Tables.Add( t );
      if ( t != null )
      {
        ds.Tables[0].DefaultView.Sort = "";
        // Reports the number of rows the scan returned.
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Reads four columns from every GLM_MASTER_BASE_ACCOUNT row with no filter and returns them in
    /// a new DataSet, with the row count in recordsaffected.
    /// </summary>
    [StoredProcedureColumnsAttribute(new string[]{"BSBASE", "BSTITLE", "BSTYPE", "BSICSTS"})]
    [StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{"BSBASE", "BSTITLE", "BSTYPE", "BSICSTS"}, 
        new string[]{"BSBASE", "BSTITLE", "BSTYPE", "BSICSTS"}, 
        new string[]{"GLM_MASTER_BASE_ACCOUNT"}, 
        new string[]{"GLM_MASTER_BASE_ACCOUNT"} )]    
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllBaseAccounts() AS SELECT BSBASE, BSTITLE, BSTYPE, BSICSTS FROM GLM_MASTER_BASE_ACCOUNT")]
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllBaseAccounts ")]
    public static System.Data.DataSet spAllBaseAccounts(
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      System.Data.DataSet ds = new System.Data.DataSet();
      System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
      // Names and order match the column and alias attributes on this method.
      columns.Add( "BSBASE" );
      columns.Add( "BSTITLE" );
      columns.Add( "BSTYPE" );
      columns.Add( "BSICSTS" );
      System.Collections.Hashtable ht0 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      recordsaffected = 0;
      System.Data.DataTable t = null;

                // Empty filter and no bound parameters, as in the recorded SELECT without a WHERE
                // clause.
                t = dbconnection.ExecuteScan("GLM_MASTER_BASE_ACCOUNT", "",  ht0, ht1, columns, ht2, LockAction.NONE, "");
      ds.Tables.Add( t );
      if ( t != null )
      {
        ds.Tables[0].DefaultView.Sort = "";
        // Counts the rows returned; 0 is kept when no table came back.
        recordsaffected = ds.Tables[0].Rows.Count;
      }
      return ds;
    }

    /// <summary>
    /// Inserts one GLM_MASTER_BASE_ACCOUNT row built from the four arguments; the two short
    /// arguments bind the Int16 columns named in the call attribute.
    /// </summary>
    [StoredProcedureTableNameAttribute("GLM_MASTER_BASE_ACCOUNT")]
    [StoredProcedureAliasInformationAttribute( 
        new string[]{}, 
        new string[]{}, 
        new string[]{"GLM_MASTER_BASE_ACCOUNT"}, 
        new string[]{"GLM_MASTER_BASE_ACCOUNT"} )]    
    [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.GeneralLedger.StoredProcedures.dll;Sage.Data.CRE.GeneralLedger.StoredProcedures;spAllBaseAccounts_INSERT [!String:BSBASE:Default:@BSBASE], [!String:BSTITLE:Default:@BSTITLE], [!Int16:BSTYPE:Default:@BSTYPE], [!Int16:BSICSTS:Default:@BSICSTS]")]
    [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spAllBaseAccounts_INSERT (@BSBASE System.String,@BSTITLE System.String,@BSTYPE System.Int16,@BSICSTS System.Int16) AS INSERT INTO GLM_MASTER_BASE_ACCOUNT ( BSBASE, BSTITLE, BSTYPE, BSICSTS) VALUES( @BSBASE, @BSTITLE, @BSTYPE, @BSICSTS)")]
    public static System.Data.DataTable spAllBaseAccounts_INSERT(
            string __paramBSBASE,
            string __paramBSTITLE,
            short __paramBSTYPE,
            short __paramBSICSTS, 
            IDataBridge dbconnection,
            out int recordsaffected )
    {
      if ( dbconnection == null ) throw new StoredProcedureException( "Bad Connection" );
      recordsaffected = 0;
      // ht1 maps each column of the recorded INSERT list to the value to store; Hashtable.Add
      // would throw if a column were added twice.
      System.Collections.Hashtable ht1 = new System.Collections.Hashtable();
      ht1.Add( "BSBASE", __paramBSBASE );
      ht1.Add( "BSTITLE", __paramBSTITLE );
      ht1.Add( "BSTYPE", __paramBSTYPE );
      ht1.Add( "BSICSTS", __paramBSICSTS );

      // ht2 repeats the values under their parameter names, although the empty filter below
      // references none of them.
      System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
      ht2.Add( "__paramBSBASE", __paramBSBASE );
      ht2.Add( "__paramBSTITLE", __paramBSTITLE );
      ht2.Add( "__paramBSTYPE", __paramBSTYPE );
      ht2.Add( "__paramBSICSTS", __paramBSICSTS );

      DataTable dataTable = new DataTable();
      
      // No filter, since an insert targets no existing row; the bridge reports its count through
      // recordsaffected and may fill dataTable.
      dbconnection.ExecuteNonQuery( "GLM_MASTER_BASE_ACCOUNT", "",ht2, ht1, QueryType.INSERT, dataTable, out recordsaffected );

      // Null when the bridge added no columns, so callers must check for it as with the update.
      if (dataTable.Columns.Count > 0) return dataTable;
      return null;
    }
  }
}
