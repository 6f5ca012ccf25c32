/*
 * Checks the Error and Description texts of a MIVANOCompany built through its protected setters.
 * Error should be the resource template named after the error code, filled with up to two values
 * from the company. Description should be the company name, then the request types that are set in
 * braces, then " - " and Error when there is one.
 */
using System.Resources;
using UPService;
using Xunit;

namespace Tests
{
	// MIVANOCompany as UPServiceManager.LoadCompanies reports it: Error and Description from the part's resources.
	public class UPServiceTests
	{
		static readonly ResourceManager Texts = new ResourceManager("UPService.Properties.Resources", typeof(MIVANOCompany).Assembly);

		// The loader's view of a company: the protected setters are what UpdateParameters and LoadCompanies use.
		class Company : MIVANOCompany
		{
			public Company(Errors Code, bool Import, bool Export, bool Object, bool Shell, bool SQL)
				: base("ACME", "SRV,1433", "ACMEDB", "owner", 0)
			{
				// The error code, worker and request flags are set after the base constructor,
				// which takes the name, server, database and owner.
				ErrorCode = Code;
				SetWorker(7, "B1");
				SetRequest(Import, Export, Object, Shell, SQL);
			}
		}

		[Theory]
		[InlineData(MIVANOCompany.Errors.none, null, null)]
		[InlineData(MIVANOCompany.Errors.noDBOwnerLogin, null, null)]
		[InlineData(MIVANOCompany.Errors.noDBServerLoginPassword, "SRV,1433", "owner")]
		[InlineData(MIVANOCompany.Errors.noUPOnLine, null, null)]
		[InlineData(MIVANOCompany.Errors.badverUPOnLine, "51", null)]
		[InlineData(MIVANOCompany.Errors.noWorker, "ACMEDB", "owner")]
		[InlineData(MIVANOCompany.Errors.noWorkerUPOnLineParameters, "7", "B1")]
		[InlineData(MIVANOCompany.Errors.disabledWorkerNotifiyCheck, "7", "B1")]
		[InlineData(MIVANOCompany.Errors.noWorkerRequestHandled, "7", "B1")]
		public void ErrorAndDescription(MIVANOCompany.Errors Code, string Arg0, string Arg1)
		{
			var c = new Company(Code, true, false, false, false, true);
			// For none, Error is empty and Description has no dash. For example, noWorker fills
			// its template with ACMEDB and owner.
			string text = Code == MIVANOCompany.Errors.none ? "" : string.Format(Texts.GetString(Code.ToString()), Arg0, Arg1);

			Assert.Equal(text, c.Error);
			// A null argument becomes "", and Contains with an empty string always passes, so only
			// the cases with arguments check that the template uses them.
			Assert.Contains(Arg0 ?? "", c.Error);
			Assert.Contains(Arg1 ?? "", c.Error);
			Assert.Equal(Code == MIVANOCompany.Errors.none ? "ACME {Import, SQL}" : "ACME {Import, SQL} - " + text, c.Description);
		}

		[Theory]
		[InlineData(false, false, false, false, false, "ACME")]
		[InlineData(false, true, false, true, false, "ACME {Export, Shell}")]
		[InlineData(true, true, true, true, true, "ACME {Import, Export, Object, Shell, SQL}")]
		public void DescriptionListsRequestTypes(bool Import, bool Export, bool Object, bool Shell, bool SQL, string Expected)
		{
			// With no flags set, the braces are left out entirely and only the name remains.
			Assert.Equal(Expected, new Company(MIVANOCompany.Errors.none, Import, Export, Object, Shell, SQL).Description);
		}
	}
}
