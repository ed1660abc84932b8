/*
 * Fills a printed claim form whose data is laid over a background image of the form, with at most
 * ten procedure lines per page. Get splits the procedure details into groups of ten. For each
 * group it makes a new instance of this report, fills it with FillData using the same claim,
 * renders it, and appends its pages to one combined XtraReport. FillData looks up the primary and
 * secondary policies, coverages and carriers, the patient, the treatment-plan entries and a letter
 * log. It then sets text and shows or hides small marker controls that act as check marks.
 * Treating-doctor fields come from the letter log XML when that parses, and otherwise from
 * provider records and office configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using System.Xml.Linq;
using System.Xml;
using DPMS.Business.Maint;
using DPMS.Business.Treatment;
using DPMS.Business;
using DPMS.Business.Letters;

namespace DPMS.Reports.Forms.Insurance
{
	public partial class rptInitialClaimRed2012 : DevExpress.XtraReports.UI.XtraReport
	{
		public rptInitialClaimRed2012()
		{
			InitializeComponent();
			InitializeCustom();
		}

		/// <summary>
		/// Empty hook that runs after the designer layout is built; anything placed here runs once
		/// per instance, including each per-page instance that Get creates.
		/// </summary>
		void InitializeCustom ()
		{

		}

		/// <summary>
		/// With a null Claim this returns a blank form instance. Otherwise the result is a plain
		/// container holding the pages of each group instance. DetailList must not be null, since
		/// Any() is called on it directly.
		/// </summary>
		public static DevExpress.XtraReports.UI.XtraReport Get(TInsuranceInitialClaim Claim,List<TInsuranceInitialClaimDetail> DetailList, bool IsDataOnly)
		{
			if (Claim == null)
			{
				return new rptInitialClaimRed2012();
			}
			// The container is rendered first so that it has a Pages collection to append into;
			// with an empty DetailList no group pages are added to it.
			XtraReport report = new XtraReport();

			report.CreateDocument();
			
			IEnumerable<TInsuranceInitialClaimDetail> enumList = DetailList;

			IEnumerable<TInsuranceInitialClaimDetail> pageDetails;
			List<rptInitialClaimRed2012> docs = new List<rptInitialClaimRed2012>();
			
			// Example: 23 details give groups of 10, 10 and 3, so there are three instances and
			// three pages. ToList fixes each group before FillData indexes into it by position.
			while (enumList.Any())
			{
				pageDetails = enumList.Take(10);
				var doc =	new rptInitialClaimRed2012();
				doc.FillData(Claim, pageDetails.ToList());
				// Clearing the background image before rendering leaves only the filled-in text on
				// the page.
				if(IsDataOnly)
				{
					doc.pic.Image = null;
				}
				docs.Add(doc);
				enumList = enumList.Skip(10);
			}
			
			// Pages are appended in group order, so page order follows the order of DetailList.
			foreach (var doc in docs)
			{
				doc.CreateDocument();
				if (IsDataOnly)
				{
					doc.pic.Image = null;
				}
				report.Pages.AddRange(doc.Pages);

			}

			return report;

		}

		/// <summary>
		/// Returns early, leaving the layout blank, when the claim is null or has no primary
		/// policy. The primary policy, its carrier and the patient are read later without null
		/// checks, so those lookups must succeed.
		/// </summary>
		private void FillData(TInsuranceInitialClaim claim, List<TInsuranceInitialClaimDetail> detailList)
		{
			if (claim == null)
			{
				return;
			}

			DateTime dateNow = DateTimer.Today;

			TInsurancePol priInsPol = null;
			TInsCoverage priInsCoverage = null;
			TInsuranceCarrier priInsCarrier = null;

			TInsurancePol secInsPol = null;
			TInsCoverage secInsCoverage = null;
			TInsuranceCarrier secInsCarrier = null;

			TLetterLog letterLog = TLetterLog.GetByInsuranceClaim(claim);
			// Only the distinct treatment numbers of details that carry one are looked up; details
			// without a number get blank rows below.
			var txList = TDentalTreatmentPlanList
						.GetByTxNumberArray(detailList
							.Where(d=>d.ProcedureTxNumber != null)
							.Select(d => (int)d.ProcedureTxNumber)
							.Distinct().ToArray());

			if (!claim.PrimaryInsPol.HasValue)
			{
				return;
			}

			// The primary policy must match both the policy ID and the patient number, and the
			// first match is used.
			TInsurancePolList priInsPolList = TInsurancePolList.Get(new TInsurancePolCriteria
			{
				PolicyID = claim.PrimaryInsPol.Value,
				PolPatientID = claim.PatsNumber
			});

			if (priInsPolList.Count > 0)
			{
				priInsPol = priInsPolList[0];
				priInsCoverage = priInsPol.PolCoverageID.HasValue ? TInsCoverage.GetByCoverageID(priInsPol.PolCoverageID.Value) : null;
			}
			else
			{
				priInsPol = null;
				priInsCoverage = null;
			}

			// The secondary coverage comes from the policy's own coverage ID, else from the
			// coverage flagged as default. First throws InvalidOperationException if no coverage
			// is flagged.
			if (claim.SecondaryInsPol.HasValue)
			{
				secInsPol = TInsurancePol.GetByPolicyID(claim.SecondaryInsPol.Value);
				if (secInsPol.PolCoverageID.HasValue)
					secInsCoverage = TInsCoverage.GetByCoverageID(secInsPol.PolCoverageID.Value);
				else
					secInsCoverage = secInsPol.GetCoverages().First(c => c.IsDefaultCoverage);
			}
			else
			{
				secInsPol = null;
				secInsCoverage = null;
			}


			if (priInsPol != null && priInsPol.PolCarrierID.HasValue)
			{
				// The nullable carrier ID is converted to int through its string form.
				priInsCarrier = TInsuranceCarrier.GetByCarrierID(int.Parse(priInsPol.PolCarrierID.ToString()));
			}
			else
			{
				priInsCarrier = null;
			}

			if (secInsPol != null && secInsPol.PolCarrierID.HasValue)
			{
				secInsCarrier = TInsuranceCarrier.GetByCarrierID(int.Parse(secInsPol.PolCarrierID.ToString()));
			}
			else
			{
				secInsCarrier = null;
			}

			// A TreatmentMethod of "0" shows the request marker and any other value shows the
			// statement marker, so exactly one of the two is visible.
			txtHeaderStatement.Visible = (claim.TreatmentMethod != "0");
			txtHeaderRequest.Visible = (claim.TreatmentMethod == "0");

			txtPreAuthNumber.Text = claim.PreAuthID;
			// The block has three lines: name, address, then city, state and ZIP. A second address
			// line is added under the first only when Address2 is not blank.
			txtInsuranceInfo.Text =
				string.Format("{0}\n{1}\n{2}",
				priInsCarrier.CarrierName,
				string.IsNullOrWhiteSpace(priInsCarrier.CarrierAddress2) ?
				priInsCarrier.CarrierAddress1 :
				string.Format("{0}\n{1}", priInsCarrier.CarrierAddress1, priInsCarrier.CarrierAddress2),
				string.Format("{0} {1} {2}", priInsCarrier.CarrierCity, priInsCarrier.CarrierState, priInsCarrier.CarrierZIP));

			if (secInsCarrier != null)
			{
				txtOtherInfo.Text =
					string.Format("{0}\n{1}\n{2}",
					secInsCarrier.CarrierName,
					string.IsNullOrWhiteSpace(secInsCarrier.CarrierAddress2) ?
					secInsCarrier.CarrierAddress1 :
					string.Format("{0}\n{1}", secInsCarrier.CarrierAddress1, secInsCarrier.CarrierAddress2),
					string.Format("{0} {1} {2}", secInsCarrier.CarrierCity, secInsCarrier.CarrierState, secInsCarrier.CarrierZIP));
			}

			// The medical-coverage marker is always hidden; the dental marker shows whenever a
			// secondary policy exists.
			txtOtherDentalCoverage.Visible = secInsPol != null;
			txtOtherMedicalCoverage.Visible = false;

			if (secInsPol != null)
			{
				txtOtherSubscriberName.Text = string.Format("{0}, {1} {2}",
					secInsPol.PolEmployeeLastName,
					secInsPol.PolEmployeeFirstName,
					secInsPol.PolEmployeeMiddleInit
					);

				if (secInsPol.PolEmployeeBirthDate != null)
				{
					txtOtherBirthDate.Text = secInsPol.PolEmployeeBirthDate.Value.ToShortDateString();
				}

				txtOtherGenderM.Visible = (secInsPol.PolEmployeeGender == "M");
				txtOtherGenderF.Visible = (secInsPol.PolEmployeeGender == "F");

				// When RequiredID is 1, a nine-character value is printed in 3-2-4 groups, for
				// example "123456789" gives "123-45-6789". Any other length is printed as stored.
				if (secInsCarrier.RequiredID == 1)
				{
					if (secInsPol.PolEmployeeSSN.Length != 9)
					{
						txtOtherSubscriberID.Text = secInsPol.PolEmployeeSSN;
					}
					else
					{
						txtOtherSubscriberID.Text = string.Format("{0}-{1}-{2}",
							secInsPol.PolEmployeeSSN.Substring(0, 3),
							secInsPol.PolEmployeeSSN.Substring(3, 2),
							secInsPol.PolEmployeeSSN.Substring(5, 4));
					}
				}
				else
				{
					txtOtherSubscriberID.Text = secInsPol.PolEmployeeSSN;
				}
				txtOtherGroupNumber.Text = (secInsCoverage == null ? "" : secInsCoverage.GroupNumber);
				// Each marker shows when the relationship code is not empty and is not a substring
				// of its three-letter string. For example, "S" is absent only from "PCO", so only
				// Self shows; "P" shows Spouse, "C" shows Dependent and "O" shows Other.
				txtOtherPatRelationshipSelf.Visible = (secInsPol != null && !"PCO".Contains(secInsPol.PolEmployeeRelationship) && !(secInsPol.PolEmployeeRelationship == string.Empty));
				txtOtherPatRelationshipSpouse.Visible = (secInsPol != null && !"SCO".Contains(secInsPol.PolEmployeeRelationship) && !(secInsPol.PolEmployeeRelationship == string.Empty));
				txtOtherPatRelationshipDependent.Visible = (secInsPol != null && !"SPO".Contains(secInsPol.PolEmployeeRelationship) && !(secInsPol.PolEmployeeRelationship == string.Empty));
				txtOtherPatRelationshipOther.Visible = (secInsPol != null && !"SPC".Contains(secInsPol.PolEmployeeRelationship) && !(secInsPol.PolEmployeeRelationship == string.Empty));
			}

			// The third line starts with whatever txtSubscriberInfo.Text holds at this point,
			// followed by the city, state and ZIP.
			txtSubscriberInfo.Text =
				string.Format("{0}\n{1}\n{2}",
				string.Format("{0}, {1} {2}", priInsPol.PolEmployeeLastName, priInsPol.PolEmployeeFirstName, priInsPol.PolEmployeeMiddleInit),
				string.IsNullOrWhiteSpace(priInsPol.PolEmployeeAddress2) ?
				priInsPol.PolEmployeeAddress1 :
				string.Format("{0}\n{1}", priInsPol.PolEmployeeAddress1, priInsPol.PolEmployeeAddress2),
				string.Format("{0} {1} {2} {3}", txtSubscriberInfo.Text, priInsPol.PolEmployeeCity, priInsPol.PolEmployeeState, priInsPol.PolEmployeeZIP)
				);

			if (priInsPol.PolEmployeeBirthDate != null)
			{
				txtSubscriberBirthDate.Text = priInsPol.PolEmployeeBirthDate.Value.ToShortDateString();
			}

			txtSubscriberGenderM.Visible = (priInsPol.PolEmployeeGender == "M");
			txtSubscriberGenderF.Visible = (priInsPol.PolEmployeeGender == "F");

			// Same ID formatting as for the secondary subscriber, driven by the primary carrier's
			// RequiredID.
			if (priInsCarrier.RequiredID == 1)
			{
				if (priInsPol.PolEmployeeSSN.Length != 9)
				{
					txtSubscriberID.Text = priInsPol.PolEmployeeSSN;
				}
				else
				{
					txtSubscriberID.Text = string.Format("{0}-{1}-{2}",
						priInsPol.PolEmployeeSSN.Substring(0, 3),
						priInsPol.PolEmployeeSSN.Substring(3, 2),
						priInsPol.PolEmployeeSSN.Substring(5, 4));
				}
			}
			else
			{
				txtSubscriberID.Text = priInsPol.PolEmployeeSSN;
			}
			txtSubscriberGroupNumber.Text = (priInsCoverage == null ? "" : priInsCoverage.GroupNumber);

			// The employer name is filled only when the policy has an employer ID and the lookup
			// returns a record.
			var employer = priInsPol.PolEmployerID == null ? null : TEmployer.GetByEmployerID(priInsPol.PolEmployerID.Value);
			if(employer != null)
			{
				txtSubscriberEmployerName.Text = employer.EmployerName;
			}

			// Same substring mapping as for the secondary policy: S, P, C and O select Self,
			// Spouse, Dependent and Other.
			txtPatInfoRelationSelf.Visible = !"PCO".Contains(priInsPol.PolEmployeeRelationship) && !(priInsPol.PolEmployeeRelationship == string.Empty);
			txtPatInfoRelationSpouse.Visible = !"SCO".Contains(priInsPol.PolEmployeeRelationship) && !(priInsPol.PolEmployeeRelationship == string.Empty);
			txtPatInfoRelationDependent.Visible = !"SPO".Contains(priInsPol.PolEmployeeRelationship) && !(priInsPol.PolEmployeeRelationship == string.Empty);
			txtPatInfoRelationOther.Visible = !"SPC".Contains(priInsPol.PolEmployeeRelationship) && !(priInsPol.PolEmployeeRelationship == string.Empty);

			var tPat = TPat.GetByPatsNumber(claim.PatsNumber);
			txtPatInfo.Text =
				string.Format("{0}\n{1}\n{2}",
				tPat.NameLF,
				string.IsNullOrWhiteSpace(tPat.PatsAddress2) ?
				tPat.PatsAddress1 :
				string.Format("{0}\n{1}", tPat.PatsAddress1, tPat.PatsAddress2),
				string.Format("{0} {1} {2}", tPat.PatsCity, tPat.PatsState, tPat.PatsZip));

			// The patient's birth date must have a value, because .Value is read directly.
			txtPatInfoBirthDate.Text = tPat.PatsBirthDate.Value.ToShortDateString();

			txtPatInfoGenderM.Visible = (tPat.PatsGender == "M");
			txtPatInfoGenderF.Visible = (tPat.PatsGender == "F");

			txtPatInfoID.Text = tPat.PatsOfficeAccount;

			// Pairs each detail with its treatment-plan entry by treatment number. The query is
			// deferred and runs again on each FirstOrDefault below.
			var combList = from t in txList
			               join d in detailList.Where(x => x.ProcedureTxNumber != null)
					   on t.TxNumber equals d.ProcedureTxNumber.Value
					   select new { Treatment = t, Detail = d };

			decimal total = 0;
			// The table starts with the single designed row. Each pass fills row i and inserts a
			// row below it, so row i+1 exists for the next pass. Cells 0, 3, 4, 5, 7 and 8 receive
			// the date, tooth, surface, code, description and fee; cells 1, 2 and 6 are left
			// untouched.
			for (int i=0; i< detailList.Count; i++)
			{
				var temp = combList.FirstOrDefault(d => d.Detail == detailList[i]);
				if (temp == null)
				{
					// A detail without a matching treatment leaves row i blank and adds nothing to
					// the total, but a row is still inserted so that the indexes stay aligned.
					tblDetails.InsertRowBelow(tblDetails.Rows[i]);
					continue;
				}
				var td = temp.Treatment;
				var d = temp.Detail;

				this.tblDetails.Rows[i].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				this.tblDetails.Rows[i].Cells[7].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				this.tblDetails.Rows[i].Cells[8].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.tblDetails.Rows[i].Cells[0].Text = d.ProcedureDate;
				// The tooth number prints only when the treatment allows it; a null surface is
				// treated as 0.
				this.tblDetails.Rows[i].Cells[3].Text = (td.CanPrintToothNumber ? td.TxTooth : string.Empty);
				this.tblDetails.Rows[i].Cells[4].Text = TDentalTreatmentPlan.GetToothSurfaceDesc((ToothSurfaces)(td.TxSurface ?? 0));

				this.tblDetails.Rows[i].Cells[5].Text = d.ProcedureCode;
				// The description is taken from the first procedure-code entry with the same code,
				// so the code must exist in that list.
				this.tblDetails.Rows[i].Cells[7].Text = TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCode == d.ProcedureCode).ADADesc;
				// Formatted as currency in the current culture; a null amount formats as empty
				// text and adds 0 to the total.
				this.tblDetails.Rows[i].Cells[8].Text = String.Format("{0:C}", d.ProcedureAmount);
				total += d.ProcedureAmount ?? 0;
				
				// Because i always stays below detailList.Count, this condition is always true and
				// a row follows every filled row.
				if (i != detailList.Count)
				{
					tblDetails.InsertRowBelow(tblDetails.Rows[i]);
				}
			}

			// The total covers only this page's group of up to ten details, not the whole claim.
			this.txtTotalFee.Text = String.Format("{0:C}", total);

			this.lblNotes.Text = claim.Note;
			txtPlaceOfTx.Text = claim.PlaceOfTxServiceCode.ToString();

			// The orthodontic No marker is always shown; the Yes marker keeps its hidden designer
			// state.
			txtTxInfoOrthoNo.Visible = true;
			// A null ProsFirstPlace shows neither prosthesis marker.
			txtTxInfoProsthesisNo.Visible = (claim.ProsFirstPlace != null && claim.ProsFirstPlace == false);
			txtTxInfoProsthesisYes.Visible = (claim.ProsFirstPlace != null && claim.ProsFirstPlace == true);
			txtTxInfoProsthesisFirstDate.Text = claim.ProsFirstDate ?? string.Empty;
			txtTxInfoXRays.Visible = claim.NumberOfXRay > 0;
			txtTxInfoResultOffice.Visible = claim.Injury;
			// Accident is searched for the substrings "Auto" and "Other", so it must not be null.
			txtTxInfoResultAuto.Visible = (claim.Accident.Contains("Auto"));
			txtTxInfoResultOther.Visible = (claim.Accident.Contains("Other"));
			txtTxInfoAccidentDate.Text = claim.AccidentDesc ?? string.Empty;

			txtAuthPatient.Text = "SIGNATURE ON FILE";
			txtAuthPatientDate.Text = dateNow.ToShortDateString();

			// The subscriber signature and date appear only when the primary policy accepts
			// assignment; the patient signature always prints.
			txtAuthSubscriber.Visible = priInsPol.PolAcceptAssignment;
			txtAuthSubscriberDate.Visible = priInsPol.PolAcceptAssignment;
			txtAuthSubscriber.Text = "SIGNATURE ON FILE";
			txtAuthSubscriberDate.Text = dateNow.ToShortDateString();

			txtBillingInfo.Text =
				string.Format("{0}\n{1}\n{2}",
				TConfig.Current.ConfigInsBillDentName,
				TConfig.Current.ConfigInsBillDentAddress1,
				string.Format("{0} {1} {2}", TConfig.Current.ConfigInsBillDentCity, TConfig.Current.ConfigInsBillDentState, TConfig.Current.ConfigInsBillDentZIP));
			txtBillingNPI.Text = TConfig.Current.NPIBillingNumber;
			// Only the first space-separated token is used, so "A123 B456" prints "A123".
			string[] licenses = AppGlob.Config.DocLice.Trim().Split(' ');
			txtBillingLicenseNumber.Text = licenses[0];
			txtBillingSSN.Text = TConfig.Current.TaxIDNumber;

			// A seven-character phone such as "5551234" prints as "555-1234", and a ten-character
			// one such as "5551234567" prints as "(555)123-4567". Any other length prints as
			// stored.
			if (TConfig.Current.ConfigOfficePhone.Length == 7)
			{
				txtBillingPhone.Text = string.Format("{0}-{1}",
					TConfig.Current.ConfigOfficePhone.Substring(0, 3),
					TConfig.Current.ConfigOfficePhone.Substring(3, 4));
			}
			else if (TConfig.Current.ConfigOfficePhone.Length == 10)
			{
				txtBillingPhone.Text = string.Format("({0}){1}-{2}",
					TConfig.Current.ConfigOfficePhone.Substring(0, 3),
					TConfig.Current.ConfigOfficePhone.Substring(3, 3),
					TConfig.Current.ConfigOfficePhone.Substring(6, 4));
			}
			else
			{
				txtBillingPhone.Text = TConfig.Current.ConfigOfficePhone;
			}

			txtBillingID.Text = string.IsNullOrWhiteSpace(priInsCarrier.ProviderID) ? "" : priInsCarrier.ProviderID;

			// Reads the treating-doctor fields from the first Claim element in the letter log XML.
			// A missing element casts to a null string. Any exception, such as a null log or no
			// Claim element, switches to the provider-record path in catch.
			try
			{
				XDocument doc;
				using (XmlNodeReader nr = new XmlNodeReader(letterLog.Xml))
				{
					nr.MoveToContent();
					doc = XDocument.Load(nr);
				}

				var elem = doc.Descendants("Claim").First();

				txtTreatingName.Text = (string)elem.Element("TreatingDoctorName");
				txtTreatingDate.Text = dateNow.ToShortDateString();
				txtTreatingNPI.Text = (string)elem.Element("TreatingDoctorNPI");
				txtTreatingLicenseNumber.Text = (string)elem.Element("TreatingDoctorLicenseNumber");
				txtTreatingSpecialty.Text = (string)elem.Element("TreatingDoctorSpecialty");
				txtTreatingPhone.Text = (string)elem.Element("TreatingDoctorPhone");
				txtTreatingID.Text = (string)elem.Element("TreatingDoctorTreatingID");

				// Here the two address lines are joined with a comma on one line, unlike the other
				// blocks, which use a line break.
				txtTreatingInfo.Text =
					string.Format("{0}\n{1}",
					string.IsNullOrWhiteSpace((string)elem.Element("TreatingDoctorTreatingAddress2")) ?
					(string)elem.Element("TreatingDoctorTreatingAddress1") :
					string.Format("{0}, {1}", (string)elem.Element("TreatingDoctorTreatingAddress1"),(string)elem.Element("TreatingDoctorTreatingAddress2")),
					string.Format("{0} {1} {2}", (string)elem.Element("TreatingDoctorTreatingCity"), (string)elem.Element("TreatingDoctorTreatingState"), (string)elem.Element("TreatingDoctorTreatingZip")));
			}
			catch
			{
				// Searches the treatments in order for a provider whose doctor record and
				// specialty are both found, and stops at the first such provider.
				TOCADoc treatDoc = null;
				TOCADocSpecialty treatDocSpec = null;
				var OCADocList = TOCADocSpecialtyList.All;
				// Using Tx here first as could be from an older Tx
				foreach (var item in txList)
				{
					if (item.TxProvider.HasValue)
					{
						treatDoc = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == item.TxProvider.Value);
						if (treatDoc != null)
						{
							treatDocSpec = OCADocList.FirstOrDefault(x => x.DocSpecNum == treatDoc.OCADocSpecialty);
						}
						if (treatDoc != null && treatDocSpec != null)
						{
							break;
						}
					}
				}

				// Falls back to the patient's own doctor. PatsOCADocNumber must have a value, and
				// the lookup must return a doctor before its specialty is read.
				if (treatDoc == null || treatDocSpec == null)
				{
					treatDoc = TOCADocList.GetByOCADocPrimary(tPat.PatsOCADocNumber.Value).FirstOrDefault();
					treatDocSpec = OCADocList.FirstOrDefault(x => x.DocSpecNum == treatDoc.OCADocSpecialty);
				}
				// The treating fields are set only when both the doctor and the specialty were
				// found; otherwise they keep their designer text.
				if (treatDoc != null && treatDocSpec != null)
				{
					txtTreatingName.Text = treatDoc.OCADocsName;
					txtTreatingDate.Text = dateNow.ToShortDateString();
					txtTreatingNPI.Text = treatDoc.NPINumber;
					txtTreatingLicenseNumber.Text = treatDoc.OCADocsLicense;
					txtTreatingSpecialty.Text = treatDocSpec.DocSpecDesc;
					// Always uses the ten-digit layout, so the office phone needs at least ten
					// characters here for Substring to succeed.
					txtTreatingPhone.Text = string.Format("({0}){1}-{2}",
					TConfig.Current.ConfigOfficePhone.Substring(0, 3),
					TConfig.Current.ConfigOfficePhone.Substring(3, 3),
					TConfig.Current.ConfigOfficePhone.Substring(6, 4));
					txtTreatingID.Text = priInsCarrier.ProviderID;

					txtTreatingInfo.Text =
						string.Format("{0}\n{1}",
						string.IsNullOrWhiteSpace(TConfig.Current.ConfigOfficeAddress2) ?
						TConfig.Current.ConfigOfficeAddress1 :
						string.Format("{0}, {1}", TConfig.Current.ConfigOfficeAddress1, TConfig.Current.ConfigOfficeAddress2),
						string.Format("{0} {1} {2}", TConfig.Current.ConfigOfficeCity, TConfig.Current.ConfigOfficeState, TConfig.Current.ConfigOfficeZIP));
				}
			}
		}

		/// <summary>
		/// Wired to BeforePrint in the designer; it has no body.
		/// </summary>
		private void rptInitialClaim_BeforePrint(object sender, PrintEventArgs e)
		{

		}

		private void rptInitialClaim_AfterPrint(object sender, EventArgs e)
		{
			// Sets AutoFitToPagesWidth to 1, so the printed output is scaled to fit one page wide.
			PrintingSystem.Document.AutoFitToPagesWidth = 1;
		}
	}
}
