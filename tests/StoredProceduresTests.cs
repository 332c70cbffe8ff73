/*
 * Runs the General Ledger procedures against a fresh in-memory master file and checks the rows,
 * columns and recordsaffected counts they hand back. Most tests start from NewMasterFile, which
 * runs spCreateGLM on a private ":memory:" database, so no test sees another's rows. Rows for
 * tables that no procedure here writes go in through Insert and its wrappers, which build a
 * Hashtable of column names to values and call the bridge's ExecuteNonQuery. SQLite reads integer
 * and bool columns back as long, so the expected arrays use 1L and 0L where a bool or short was
 * written.
 */
namespace Sage.Data.CRE.GeneralLedger.Tests
{
	using System;
	using System.Data;
	using System.Collections;
	using System.IO;
	using Sage.Data.CRE.Interfaces;
	using Sage.Data.CRE.GeneralLedger.Example;
	using Xunit;

	/// Each job of the General Ledger procedures as the host calls them: a data bridge on a master file that spCreateGLM made.
	public class StoredProceduresTests
	{
		/// <summary>
		/// InsertCompany writes these to PAPDATE and PAFDATE, and UpdateCompany passes the same two
		/// as both new and original values, so the dates never change.
		/// </summary>
		private static readonly DateTime Start = new DateTime(2026, 1, 1);
		private static readonly DateTime End = new DateTime(2026, 12, 31);

		[Fact]
		public void AProcedureWithoutADataBridgeIsRefused()
		{
			int recordsaffected;
			// With a null bridge the procedure is expected to throw before it touches any data, so
			// recordsaffected is never read.
			StoredProcedureException refused = Assert.Throws<StoredProcedureException>(() => StoredProcedures.spAllJournals(null, out recordsaffected));
			Assert.Equal("Bad Connection", refused.Message);
		}

		[Fact]
		public void TheHostCallsAProcedureByNameWithItsArguments()
		{
			// This test uses a real file rather than ":memory:" because each Program.Main call
			// opens its own DataBridge, and only a file lets the three calls see one database. The
			// Guid keeps separate runs apart.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			// Main writes to Console.Out, so it is swapped for a StringWriter. The finally puts
			// the original writer back and deletes the file even if a call throws.
			Console.SetOut(output);
			try
			{
				Program.Main(new string[] { file, "spCreateGLM" });
				// Main wants exactly as many command-line values as the method has parameters.
				// Here that is the file, the name and 6 values, against 6 values plus the bridge
				// and recordsaffected. The strings "7", "true" and so on pass through
				// Convert.ChangeType to the declared parameter types.
				Program.Main(new string[] { file, "spAllJournals_INSERT", "7", "General Journal", "GJ", "true", "false", "3" });
				Program.Main(new string[] { file, "spAllJournals" });
			}
			finally
			{
				Console.SetOut(console);
				File.Delete(file);
			}
			// EndsWith skips whatever the first two calls printed. The last call prints its
			// header, then its one row with the bools as 1 and 0, then recordsaffected 1 for the
			// single journal listed.
			Assert.EndsWith("JJRNNUM\tJTITLE\tJABBR\tJINTRCO\tJINCREF\tJTYPE" + Environment.NewLine + "7\tGeneral Journal\tGJ\t1\t0\t3" + Environment.NewLine + "recordsaffected: 1" + Environment.NewLine, output.ToString());
		}

		[Fact]
		public void CreateGLMCreatesTheMasterFileWithItsControlRecords()
		{
			DataBridge bridge = new DataBridge(":memory:");
			int recordsaffected;
			// spCreateGLM is expected to report 1, to leave the journal table empty, and to make
			// one control row each in the fiscal entity and account format tables, which later
			// tests read and update.
			StoredProcedures.spCreateGLM(bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Empty(StoredProcedures.spAllJournals(bridge, out recordsaffected).Tables[0].Rows);
			Assert.Single(StoredProcedures.spGetFiscalEntityTable(bridge, out recordsaffected).Tables[0].Rows);
			Assert.Single(StoredProcedures.spGLAccountFormat(bridge, out recordsaffected).Tables[0].Rows);
		}

		[Fact]
		public void JournalsAreAddedListedChangedAndDeleted()
		{
			DataBridge bridge = NewMasterFile();
			int recordsaffected;
			StoredProcedures.spAllJournals_INSERT(1, "General Journal", "GJ", false, false, 0, bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			StoredProcedures.spAllJournals_INSERT(2, "Cash Receipts", "CR", false, false, 1, bridge, out recordsaffected);
			// spAllJournals_UPDATE takes each column as a new value followed by its original.
			// Journal 1 goes from "General Journal"/"GJ" to "General"/"GL", its first flag goes
			// from false to true, and its type from 0 to 2. The later test shows that a row
			// changes only while it still holds the originals.
			StoredProcedures.spAllJournals_UPDATE(1, 1, "General", "General Journal", "GL", "GJ", true, false, false, false, 2, 0, bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			StoredProcedures.spAllJournals_DELETE(2, bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			DataTable journals = StoredProcedures.spAllJournals(bridge, out recordsaffected).Tables[0];
			Assert.Equal(1, recordsaffected);
			// After journal 2 is deleted only journal 1 is left, with its two bools read back as
			// 1L and 0L and its type as 2L.
			Assert.Equal(new object[] { 1L, "General", "GL", 1L, 0L, 2L }, journals.Rows[0].ItemArray);
		}

		[Fact]
		public void BaseAccountsAreAddedListedChangedDeletedAndCounted()
		{
			DataBridge bridge = NewMasterFile();
			int recordsaffected;
			StoredProcedures.spAllBaseAccounts_INSERT("1000", "Cash", 1, 0, bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			StoredProcedures.spAllBaseAccounts_INSERT("2000", "Payables", 2, 1, bridge, out recordsaffected);
			// The pairs are again new then original: title "Cash in bank" over "Cash", type 3 over
			// 1, and 0 over 0.
			StoredProcedures.spAllBaseAccounts_UPDATE("1000", "1000", "Cash in bank", "Cash", 3, 1, 0, 0, bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(2, Count(StoredProcedures.spBaseAccountsCount(bridge, out recordsaffected)));
			StoredProcedures.spAllBaseAccounts_DELETE("2000", bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(1, Count(StoredProcedures.spBaseAccountsCountForBaseAccountId("1000", bridge, out recordsaffected)));
			// After 2000 is deleted only 1000 remains, so each list gives one row and
			// recordsaffected 1.
			Assert.Equal(new object[] { "1000", "Cash in bank", 3L, 0L }, StoredProcedures.spAllBaseAccounts(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(new object[] { "1000", "Cash in bank" }, StoredProcedures.spGLBaseAccountList(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			Assert.Equal(1, recordsaffected);
		}

		[Fact]
		public void AccountsAreListed()
		{
			DataBridge bridge = NewMasterFile();
			// The columns that are not named take whatever the master file's schema gives unset
			// columns.
			Insert(bridge, "GLM_MASTER_ACCOUNT", "AACCT", "01-1000", "ATITLE", "Cash");
			Insert(bridge, "GLM_MASTER_ACCOUNT", "AACCT", "01-2000", "ATITLE", "Payables");
			int recordsaffected;
			DataTable list = StoredProcedures.spGLAccountList(bridge, out recordsaffected).Tables[0];
			Assert.Equal(2, recordsaffected);
			// Both lists are read by position, so the test relies on 01-1000 coming before
			// 01-2000.
			Assert.Equal(new object[] { "01-2000", "Payables" }, list.Rows[1].ItemArray);
			DataTable all = StoredProcedures.spAllAccounts(bridge, out recordsaffected).Tables[0];
			Assert.Equal(2, recordsaffected);
			Assert.Equal(new object[] { "01-1000", "Cash" }, all.Rows[0].ItemArray);
		}

		[Fact]
		public void CompaniesAreListedFoundChangedCountedAndDeleted()
		{
			DataBridge bridge = NewMasterFile();
			// Company 01 has PAFISC 1; companies 02 and 03 have PAFISC 2.
			InsertCompany(bridge, "01", "Main Co", 1);
			InsertCompany(bridge, "02", "Second Co", 2);
			InsertCompany(bridge, "03", "Third Co", 2);
			int recordsaffected;
			// The original description "Main Co" matches the stored one, so one row changes.
			UpdateCompany(bridge, "01", "Main Company", "Main Co", out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(new object[] { "01", "Main Company" }, StoredProcedures.spPrefixA(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			Assert.Equal(new object[] { "02", "Second Co", 2L }, StoredProcedures.spGLPrefixAList(bridge, out recordsaffected).Tables[0].Rows[1].ItemArray);
			DataTable found = StoredProcedures.spPrefixAByID("02", bridge, out recordsaffected).Tables[0];
			Assert.Equal(1, recordsaffected);
			Assert.Equal("Second Co", found.Rows[0]["PADESC"]);
			DataTable for1099 = StoredProcedures.spPrefixAFor1099(bridge, out recordsaffected).Tables[0];
			Assert.Equal(3, recordsaffected);
			// The 1099 row carries the address, phone and federal id as InsertCompany wrote them.
			// The two numbers come back as longs, and the empty PAADDR2 comes back as an empty
			// string rather than null.
			Assert.Equal(new object[] { "01", "Main Company", 1L, "1 Main St", "", "Austin", "TX", "78701", "555-0100", "12-345", 0L }, for1099.Rows[0].ItemArray);
			Assert.Equal(1, Count(StoredProcedures.spCompaniesCountForCompanyId("01", bridge, out recordsaffected)));
			// the excluded suspense prefix is left out of the count
			Assert.Equal(2, Count(StoredProcedures.spPrefixACount("02", bridge, out recordsaffected)));
			// Once 02 is deleted spPrefixA holds 01 and 03, so 03 moves up to Rows[1] and
			// recordsaffected is 2.
			StoredProcedures.spAllCompanies_DELETE("02", bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(new object[] { "03", "Third Co" }, StoredProcedures.spPrefixA(bridge, out recordsaffected).Tables[0].Rows[1].ItemArray);
			Assert.Equal(2, recordsaffected);
		}

		[Fact]
		public void DivisionsAreListedFoundAndCounted()
		{
			DataBridge bridge = NewMasterFile();
			// The test inserts no companies, yet the division listings are still expected to
			// return all three divisions.
			InsertDivision(bridge, "0101", "01");
			InsertDivision(bridge, "0201", "02");
			InsertDivision(bridge, "0301", "03");
			int recordsaffected;
			Assert.Equal(new object[] { "0101", "Division 0101" }, StoredProcedures.spPrefixAB(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			Assert.Equal(3, recordsaffected);
			Assert.Equal(new object[] { "0201", "Division 0201" }, StoredProcedures.spGLPrefixABList(bridge, out recordsaffected).Tables[0].Rows[1].ItemArray);
			DataTable divisions = StoredProcedures.spAllDivisions(bridge, out recordsaffected).Tables[0];
			// The table has 16 columns, and PBALTA carries the company prefix that was given to
			// InsertDivision.
			Assert.Equal(16, divisions.Columns.Count);
			Assert.Equal("02", divisions.Rows[1]["PBALTA"]);
			DataTable found = StoredProcedures.spPrefixBByID("0201", bridge, out recordsaffected).Tables[0];
			Assert.Equal(1, recordsaffected);
			Assert.Equal("Division 0201", found.Rows[0]["PBDESC"]);
			Assert.Equal(10, StoredProcedures.spPrefixBFor1099(bridge, out recordsaffected).Tables[0].Columns.Count);
			Assert.Equal(3, recordsaffected);
			Assert.Equal(1, Count(StoredProcedures.spDivisionsCountForDivisionId("0201", bridge, out recordsaffected)));
		}

		[Fact]
		public void PrefixABCIsListedAndFound()
		{
			DataBridge bridge = NewMasterFile();
			// Only prefix, description and federal id are set. spPrefixCFor1099 still returns 10
			// columns, the rest holding what the schema gives unset columns.
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_ABC", "PCPRFX", "010101", "PCDESC", "Sales", "PCFEDID", "12-345");
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_ABC", "PCPRFX", "020101", "PCDESC", "Service", "PCFEDID", "98-765");
			int recordsaffected;
			Assert.Equal(new object[] { "010101", "Sales" }, StoredProcedures.spPrefixABC(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			Assert.Equal(2, recordsaffected);
			Assert.Equal(new object[] { "020101", "Service" }, StoredProcedures.spGLPrefixABCList(bridge, out recordsaffected).Tables[0].Rows[1].ItemArray);
			DataTable found = StoredProcedures.spPrefixCByID("020101", bridge, out recordsaffected).Tables[0];
			Assert.Equal(1, recordsaffected);
			Assert.Equal("Service", found.Rows[0]["PCDESC"]);
			DataTable for1099 = StoredProcedures.spPrefixCFor1099(bridge, out recordsaffected).Tables[0];
			Assert.Equal(10, for1099.Columns.Count);
			Assert.Equal("98-765", for1099.Rows[1]["PCFEDID"]);
		}

		[Fact]
		public void FiscalControlsAndDefaultAccountsAreReadAndChanged()
		{
			DataBridge bridge = NewMasterFile();
			int recordsaffected;
			// SetFiscalControls writes the single control row, so recordsaffected is 1. Its first
			// argument 2 comes back as FISCENT, "B01" as LASTBAT, and "9500" as INTRACT through
			// spGetFiscalEntityTable.
			SetFiscalControls(bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			DataTable controls = StoredProcedures.spCoreFiscalControls(bridge, out recordsaffected).Tables[0];
			Assert.Equal(29, controls.Columns.Count);
			Assert.Equal(2L, controls.Rows[0]["FISCENT"]);
			Assert.Equal("B01", controls.Rows[0]["LASTBAT"]);
			Assert.Equal("9500", StoredProcedures.spGetFiscalEntityTable(bridge, out recordsaffected).Tables[0].Rows[0]["INTRACT"]);
			// spDefaultGLAccounts_UPDATE takes no originals. It overwrites the two default
			// accounts with 3050 and 3150, which spDefaultGLAccounts then reads back.
			StoredProcedures.spDefaultGLAccounts_UPDATE("3050", "3150", bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(new object[] { "3050", "3150" }, StoredProcedures.spDefaultGLAccounts(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			Assert.Equal(1, recordsaffected);
		}

		[Fact]
		public void IntercompanyAccountsThatDifferAreCountedAndSet()
		{
			DataBridge bridge = NewMasterFile();
			InsertCompany(bridge, "01", "Main Co", 1);
			// The extra pairs override the defaults because Insert's Hashtable keeps the last
			// value given for a column. Company 02 therefore gets PAICREC 9101 and division 0201
			// gets PBICPAY 9001, instead of 9100 and 9000.
			InsertCompany(bridge, "02", "Second Co", 2, "PAICREC", "9101");
			InsertDivision(bridge, "0101", "01");
			InsertDivision(bridge, "0201", "02", "PBICPAY", "9001");
			int recordsaffected;
			// Measured against 9000 and 9100, only company 02 and division 0201 differ, so each
			// conflict count is 1.
			Assert.Equal(1, Count(StoredProcedures.spPrefixAIntercompanyConflict("9000", "9100", bridge, out recordsaffected)));
			Assert.Equal(1, Count(StoredProcedures.spPrefixBIntercompanyConflict("9000", "9100", bridge, out recordsaffected)));
			StoredProcedures.spUpdatePrefixAIntercompany("9001", "9101", bridge, out recordsaffected);
			// Both companies and both divisions are rewritten to 9001 and 9101, 2 rows in each
			// table, after which none differs from that pair.
			Assert.Equal(2, recordsaffected);
			StoredProcedures.spUpdatePrefixBIntercompany("9001", "9101", bridge, out recordsaffected);
			Assert.Equal(2, recordsaffected);
			Assert.Equal(0, Count(StoredProcedures.spPrefixAIntercompanyConflict("9001", "9101", bridge, out recordsaffected)));
			Assert.Equal(0, Count(StoredProcedures.spPrefixBIntercompanyConflict("9001", "9101", bridge, out recordsaffected)));
		}

		[Fact]
		public void AccountFormatIsReadAndChangedAndPrefixSectionsAreCounted()
		{
			DataBridge bridge = NewMasterFile();
			int recordsaffected;
			StoredProcedures.spGLAccountFormat_UPDATE(true, 2, 2, 2, 4, 0, bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			Assert.Equal(new object[] { 1L, 2L, 2L, 2L, 4L, 0L }, StoredProcedures.spGLAccountFormat(bridge, out recordsaffected).Tables[0].Rows[0].ItemArray);
			// only sections 1 to 3 of FLDCODE 9 with a length count
			InsertSection(bridge, 9, 2, 1);
			InsertSection(bridge, 9, 4, 3);
			InsertSection(bridge, 9, 0, 2);
			InsertSection(bridge, 9, 2, 4);
			InsertSection(bridge, 9, 2, 0);
			InsertSection(bridge, 8, 2, 1);
			// Of the six rows only (FLDCODE 9, length 2, section 1) and (9, 4, 3) are counted. One
			// has length 0, two have sections 4 and 0, and one has FLDCODE 8.
			Assert.Equal(2, Count(StoredProcedures.spPrefixSectionCount(bridge, out recordsaffected)));
		}

		[Fact]
		public void PeriodsAreClosedChangedAndCounted()
		{
			DataBridge bridge = NewMasterFile();
			InsertCompany(bridge, "01", "Main Co", 1);
			// Companies 02 and 03, divisions 0102 and 0201, and prefixes 010201 and 020101 set the
			// U13PA flag; 01, 0101 and 010101 do not. Each U13PA count at the end therefore
			// expects 2.
			InsertCompany(bridge, "02", "Second Co", 2, "PAU13PA", true);
			InsertCompany(bridge, "03", "Third Co", 2, "PAU13PA", true);
			InsertDivision(bridge, "0101", "01");
			InsertDivision(bridge, "0102", "01", "PBU13PA", true);
			InsertDivision(bridge, "0201", "02", "PBU13PA", true);
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_ABC", "PCPRFX", "010101", "PCU13PA", false);
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_ABC", "PCPRFX", "010201", "PCU13PA", true);
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_ABC", "PCPRFX", "020101", "PCU13PA", true);
			int recordsaffected;
			// Only company 01, the one without PAU13PA, is expected to change: its PAPCL2 and
			// PAPCL25 become 1, while company 02 keeps PAPCL2 at 0.
			StoredProcedures.spClosePriorGLPeriods_PrefixA(bridge, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			DataRow closed = StoredProcedures.spPrefixAByID("01", bridge, out recordsaffected).Tables[0].Rows[0];
			Assert.Equal(1L, closed["PAPCL2"]);
			Assert.Equal(1L, closed["PAPCL25"]);
			Assert.Equal(0L, StoredProcedures.spPrefixAByID("02", bridge, out recordsaffected).Tables[0].Rows[0]["PAPCL2"]);
			// only the divisions of a company with PAFISC 2, under the alias column names
			UpdatePeriodInfo(bridge, true, false, out recordsaffected);
			Assert.Equal(1, recordsaffected);
			// Division 0201, under company 02 with PAFISC 2, is the only row. 0101 and 0102 belong
			// to company 01 with PAFISC 1, and company 03 has no division. Its PBPCL1 reads 1 from
			// the update just made.
			DataTable info = StoredProcedures.spPrefixABFiscalEntityPeriodInfo(bridge, out recordsaffected).Tables[0];
			Assert.Equal(1, recordsaffected);
			Assert.Equal(new object[] { "PAPRFX", "PAFISC", "PBPRFX", "PBU13PA", "PBPCL1" }, new object[] { info.Columns[0].ColumnName, info.Columns[1].ColumnName, info.Columns[2].ColumnName, info.Columns[3].ColumnName, info.Columns[4].ColumnName });
			Assert.Equal(new object[] { "02", 2L, "0201", 1L, 1L }, new object[] { info.Rows[0][0], info.Rows[0][1], info.Rows[0][2], info.Rows[0][3], info.Rows[0][4] });
			SetFiscalControls(bridge, out recordsaffected);
			// The control count is checked only after SetFiscalControls has written the control
			// row a second time.
			Assert.Equal(1, Count(StoredProcedures.spControlU13PACount(bridge, out recordsaffected)));
			Assert.Equal(2, Count(StoredProcedures.spPrefixAU13PACount(bridge, out recordsaffected)));
			Assert.Equal(2, Count(StoredProcedures.spPrefixABU13PACount(bridge, out recordsaffected)));
			Assert.Equal(2, Count(StoredProcedures.spPrefixABCU13PACount(bridge, out recordsaffected)));
		}

		[Fact]
		public void AnUpdateWhoseOriginalValuesNoLongerMatchChangesNothing()
		{
			DataBridge bridge = NewMasterFile();
			int recordsaffected;
			StoredProcedures.spAllJournals_INSERT(1, "General Journal", "GJ", false, false, 0, bridge, out recordsaffected);
			// The original title "Old Journal" does not match the stored "General Journal", so no
			// row changes.
			StoredProcedures.spAllJournals_UPDATE(1, 1, "General", "Old Journal", "GJ", "GJ", false, false, false, false, 0, 0, bridge, out recordsaffected);
			Assert.Equal(0, recordsaffected);
			Assert.Equal("General Journal", StoredProcedures.spAllJournals(bridge, out recordsaffected).Tables[0].Rows[0]["JTITLE"]);
			StoredProcedures.spAllBaseAccounts_INSERT("1000", "Cash", 1, 0, bridge, out recordsaffected);
			// Here the type is the mismatch: the original 2 against the stored 1.
			StoredProcedures.spAllBaseAccounts_UPDATE("1000", "1000", "Cash in bank", "Cash", 1, 2, 0, 0, bridge, out recordsaffected);
			Assert.Equal(0, recordsaffected);
			Assert.Equal("Cash", StoredProcedures.spAllBaseAccounts(bridge, out recordsaffected).Tables[0].Rows[0]["BSTITLE"]);
			InsertCompany(bridge, "01", "Main Co", 1);
			// The original description "Old Co" does not match the stored "Main Co".
			UpdateCompany(bridge, "01", "Main Company", "Old Co", out recordsaffected);
			Assert.Equal(0, recordsaffected);
			Assert.Equal("Main Co", StoredProcedures.spPrefixAByID("01", bridge, out recordsaffected).Tables[0].Rows[0]["PADESC"]);
			InsertCompany(bridge, "02", "Second Co", 2);
			InsertDivision(bridge, "0201", "02");
			// Period 1 of division 0201 is still false, so an original of true matches nothing,
			// and PBPCL1 stays 0.
			UpdatePeriodInfo(bridge, true, true, out recordsaffected);
			Assert.Equal(0, recordsaffected);
			Assert.Equal(0L, StoredProcedures.spPrefixABFiscalEntityPeriodInfo(bridge, out recordsaffected).Tables[0].Rows[0]["PBPCL1"]);
		}

		[Fact]
		public void TheAggregatesTakeDecimalsAndSkipNulls()
		{
			// SUM skips the null row: 1.5 + 2.25 = 3.75. AVG divides by the two non-null amounts,
			// 3.75 / 2 = 1.875, not by all three rows, which would give 1.25.
			Assert.Equal(3.75, Aggregate(delegate(DataSet amounts) { Aggregates.SUM(amounts, "AMOUNT"); }));
			Assert.Equal(1.875, Aggregate(delegate(DataSet amounts) { Aggregates.AVG(amounts, "AMOUNT"); }));
			// MIN and MAX of PERIOD over 3, null and 1 give 1 and 3.
			Assert.Equal(1, Aggregate(delegate(DataSet amounts) { Aggregates.MIN(amounts, "PERIOD"); }));
			Assert.Equal(3, Aggregate(delegate(DataSet amounts) { Aggregates.MAX(amounts, "PERIOD"); }));
		}

		[Fact]
		public void DistinctKeepsTheOrderOfTheRows()
		{
			DataSet journals = new DataSet();
			journals.Tables.Add(new DataTable());
			journals.Tables[0].Columns.Add("JABBR", typeof(string));
			// Eleven rows, with GJ and CR repeated. ApplyDistinct is expected to keep the first of
			// each, leaving nine rows in the order they first appear.
			string[] abbreviations = { "GJ", "CR", "CD", "GJ", "PJ", "SJ", "AP", "AR", "CR", "PR", "FA" };
			foreach (string abbreviation in abbreviations)
			{
				journals.Tables[0].Rows.Add(abbreviation);
			}
			DataTable distinct = Distinct.ApplyDistinct(journals).Tables[0];
			string listed = "";
			foreach (DataRow row in distinct.Rows)
			{
				listed += row["JABBR"] + " ";
			}
			Assert.Equal("GJ CR CD PJ SJ AP AR PR FA ", listed);
		}

		/// The one value that an aggregate leaves of two amounts with their periods and a row that holds neither.
		private static object Aggregate(Action<DataSet> aggregate)
		{
			// The AMOUNT column is decimal, so the aggregates are fed decimals; the middle row
			// holds null in both columns.
			DataSet amounts = new DataSet();
			amounts.Tables.Add(new DataTable());
			amounts.Tables[0].Columns.Add("AMOUNT", typeof(decimal));
			amounts.Tables[0].Columns.Add("PERIOD", typeof(int));
			amounts.Tables[0].Rows.Add(1.5m, 3);
			amounts.Tables[0].Rows.Add(DBNull.Value, DBNull.Value);
			amounts.Tables[0].Rows.Add(2.25m, 1);
			aggregate(amounts);
			// The aggregate is expected to leave its single result in the first cell of the first
			// row, which is the cell read here.
			return amounts.Tables[0].Rows[0][0];
		}

		private static DataBridge NewMasterFile()
		{
			// ":memory:" gives each bridge its own empty database, so a test starts from nothing
			// but what spCreateGLM made.
			DataBridge bridge = new DataBridge(":memory:");
			int recordsaffected;
			StoredProcedures.spCreateGLM(bridge, out recordsaffected);
			return bridge;
		}

		/// Puts a row into a table that no procedure writes, through the bridge's own INSERT.
		private static void Insert(IDataBridge bridge, string table, params object[] columnsAndValues)
		{
			Hashtable values = new Hashtable();
			for (int i = 0; i < columnsAndValues.Length; i += 2)
			{
				// columnsAndValues alternates column names and values, so an odd count makes i + 1
				// run past the end. A repeated name overwrites the earlier value.
				values[columnsAndValues[i]] = columnsAndValues[i + 1];
			}
			int recordsaffected;
			// An INSERT builds no WHERE, so the empty where text and parameters go unused.
			bridge.ExecuteNonQuery(table, "", new Hashtable(), values, QueryType.INSERT, out recordsaffected);
		}

		private static void InsertCompany(IDataBridge bridge, string prefix, string description, short fiscal, params object[] more)
		{
			// Every company column the tests read is given a known value. The pairs in more are
			// appended after these defaults, so through Insert's Hashtable they override them.
			ArrayList company = new ArrayList(new object[] { "PAPRFX", prefix, "PADESC", description, "PAFISC", fiscal, "PAADDR1", "1 Main St", "PAADDR2", "", "PACITY", "Austin", "PASTATE", "TX", "PAZIP", "78701", "PAPHONE", "555-0100", "PAPDATE", Start, "PAFDATE", End, "PAFEDID", "12-345", "PAABN", "", "PABLLVL", 0, "PASUSP", false, "PAFOREN", false, "PAICPAY", "9000", "PAICREC", "9100", "PAU13PA", false, "PAPCL2", false });
			company.AddRange(more);
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_A", company.ToArray());
		}

		/// A division of the company, with its 26 periods open.
		private static void InsertDivision(IDataBridge bridge, string prefix, string company, params object[] more)
		{
			ArrayList division = new ArrayList(new object[] { "PBPRFX", prefix, "PBDESC", "Division " + prefix, "PBALTA", company, "PBICPAY", "9000", "PBICREC", "9100", "PBU13PA", false });
			// PBPCL1 to PBPCL26 all start false, which is the state UpdatePeriodInfo's original
			// values assume.
			for (int period = 1; period <= 26; period++)
			{
				division.Add("PBPCL" + period);
				division.Add(false);
			}
			division.AddRange(more);
			Insert(bridge, "GLM_MASTER_ACCOUNT_PREFIX_AB", division.ToArray());
		}

		private static void InsertSection(IDataBridge bridge, int fieldCode, int length, int section)
		{
			Insert(bridge, "CTL_TS_SECTIONS", "FLDCODE", fieldCode, "CSLEN", length, "SECTION", section);
		}

		/// Changes the description of a company that InsertCompany put in with PAFISC 1.
		private static void UpdateCompany(IDataBridge bridge, string prefix, string description, string originalDescription, out int recordsaffected)
		{
			// After the ids, every argument comes as a new and original pair, all equal except the
			// description. They must match what InsertCompany wrote with PAFISC 1, or the update
			// changes nothing.
			StoredProcedures.spAllCompanies_UPDATE(prefix, prefix, description, originalDescription, 1, 1, "1 Main St", "1 Main St", "", "", "Austin", "Austin", "TX", "TX", "78701", "78701", "555-0100", "555-0100", Start, Start, End, End, "12-345", "12-345", "", "", 0, 0, false, false, bridge, out recordsaffected);
		}

		/// Changes period 1 of division 0201, whose other periods InsertDivision left open.
		private static void UpdatePeriodInfo(IDataBridge bridge, bool period1, bool originalPeriod1, out int recordsaffected)
		{
			// After the ids and the first false pair, period 1 takes period1 and originalPeriod1.
			// Every other period is false over false, matching the open periods InsertDivision
			// wrote.
			StoredProcedures.spPrefixABFiscalEntityPeriodInfo_UPDATE("0201", "0201", false, false, period1, originalPeriod1, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, bridge, out recordsaffected);
		}

		private static void SetFiscalControls(IDataBridge bridge, out int recordsaffected)
		{
			// Among the positional values, 2 becomes FISCENT, "9500" INTRACT and "B01" LASTBAT,
			// which the fiscal controls test reads back.
			StoredProcedures.spCoreFiscalControls_UPDATE(2, true, "9500", "3000", "3100", 0, 1, false, true, false, false, true, false, false, 1, 0, "B01", Start, 1, End, "BNK", "APR", "11-111", false, "", 2, 0, false, true, bridge, out recordsaffected);
		}

		private static int Count(DataSet counted)
		{
			// The unboxing cast needs an int in COUNT_RESULTS, as GetRecordCount builds it. A
			// long, as a scan returns integers, would throw InvalidCastException.
			return (int)counted.Tables[0].Rows[0]["COUNT_RESULTS"];
		}
	}
}
