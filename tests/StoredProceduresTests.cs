namespace Sage.Data.CRE.GeneralLedger.Tests
{
	using Sage.Data.CRE.Interfaces;
	using Xunit;

	public class StoredProceduresTests
	{
		[Fact]
		public void AProcedureWithoutADataBridgeIsRefused()
		{
			int recordsaffected;
			StoredProcedureException refused = Assert.Throws<StoredProcedureException>(() => StoredProcedures.spAllJournals(null, out recordsaffected));
			Assert.Equal("Bad Connection", refused.Message);
		}
	}
}
