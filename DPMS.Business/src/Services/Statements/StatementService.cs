/*
 * Builds account statements and stores their rendered files. GenerateStatements reads two result
 * sets from a stored procedure, one row per statement and then the transaction lines. It attaches
 * the lines to each statement by FamilyId and moves any credit in the current bucket onto the
 * older ageing buckets. ToStatementReportModel turns a statement into display strings, a file name
 * and a detail table with a running balance. UploadStatement stores a rendered PDF under that file
 * name in the family's file cabinet, and DeleteStatement removes a file by the same name.
 */
using DPMS.Business.Letters;
using DPMS.Business.Services.Storage;
using DPMS.Business.Statements;
using Pritavik.Lib.PaymentGateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Statements
{
    public class StatementService : IStatementService
    {
        /// <summary>
        /// The office clock supplies the statement date, the two file cabinet services store and
        /// delete PDFs, and the logo service supplies the report image.
        /// </summary>
        readonly IOfficeDateTimeService _officeDateTimeService;
        readonly IFileCabinetService _fileCabinetService;
        readonly IFileCabinetFileService _fileCabinetFileService;
        readonly ILogoService _logoService;

        readonly IXmlService _xmlService;

        public StatementService(IOfficeDateTimeService officeDateTimeService, IFileCabinetService fileCabinetService, IFileCabinetFileService fileCabinetFileService, ILogoService logoService, IXmlService xmlService)
        {
            _officeDateTimeService = officeDateTimeService;
            _fileCabinetService = fileCabinetService;
            _fileCabinetFileService = fileCabinetFileService;
            _logoService = logoService;
            _xmlService = xmlService;
        }

        public List<StatementModel> GenerateStatements()
        {
            // Builds a multi-line address of name, first street line, an optional second street
            // line and then "City, STATE zip". A null part becomes empty text, and the second
            // street line and its line break are left out when that part is blank.
            string makeAddress(string name, string address1, string address2, string city, string state, string zip)
            {
                return $"{capitalize(name ?? "")}{Environment.NewLine}{capitalize(address1 ?? "")}{Environment.NewLine}{(!string.IsNullOrWhiteSpace(address2 ?? "") ? $"{capitalize(address2 ?? "")}{Environment.NewLine}" : string.Empty)}{capitalize(city ?? "")}, {state?.ToUpper()} {zip}";
            }

            string capitalize(string str)
            {
                // Lowercasing comes first because ToTitleCase leaves words that are entirely
                // uppercase unchanged, so "JANE DOE" only becomes "Jane Doe" this way.
                return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower());
            }

            // The time is read once, so every statement in this run carries the same timestamp,
            // which later appears in each file name.
            DateTime statementDate = _officeDateTimeService.Now();

            var model = new List<StatementModel>();
            var details = new List<StatementDetailModel>();
            using (var conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();

                using (var cmd = new SqlCommand("[dbo].[usp_Statements_2019]", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The first result set holds one row per statement with its ageing buckets and
                    // addresses. The second, reached through NextResult, holds the transaction
                    // lines.
                    var reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        model.Add(new StatementModel()
                        {
                            AccountName = reader.GetString("BillPartyName"),
                            AccountNumber = $"{reader.GetInt("FamilyId")}",
                            AmountDue = reader.GetDecimal("AmountDue"),
                            Balance_120 = reader.GetDecimal("Ageing120"),
                            Balance_30 = reader.GetDecimal("Ageing30"),
                            Balance_60 = reader.GetDecimal("Ageing60"),
                            Balance_90 = reader.GetDecimal("Ageing90"),
                            Balance_Current = reader.GetDecimal("AgeingCurrent"),
                            Balance_Total = reader.GetDecimal("AgeingDueNow"),
                            PatientId = $"{reader.GetInt("APatientId")}",
                            Delivery_Address = makeAddress(reader.GetNullableString("BillPartyName"), reader.GetNullableString("BillPartyAddress1"), reader.GetNullableString("BillPartyAddress2"), reader.GetNullableString("BillPartyCity"), reader.GetNullableString("BillPartyState"), reader.GetNullableString("BillPartyZip")),
                            EstimatedInsurancePortion = reader.GetDecimal("InsAgeingDueNow"),
                            FamilyId = reader.GetInt("FamilyId"),
                            LastStatementDate = reader.GetNullableDateTime("LastStatementDate"),
                            OfficeAddress = makeAddress(reader.GetNullableString("OfficeName"), reader.GetNullableString("OfficeAddress1"), reader.GetNullableString("OfficeAddress2"), reader.GetNullableString("OfficeCity"), reader.GetNullableString("OfficeState"), reader.GetNullableString("OfficeZip")),
                            Remittance_Address = makeAddress(reader.GetNullableString("OfficeName"), reader.GetNullableString("OfficeAddress1"), reader.GetNullableString("OfficeAddress2"), reader.GetNullableString("OfficeCity"), reader.GetNullableString("OfficeState"), reader.GetNullableString("OfficeZip")),
                            StatementDate = statementDate
                        });
                    }

                    reader.NextResult();

                    while (reader.Read())
                    {
                        details.Add(new StatementDetailModel()
                        {
                            Amount = reader.GetDecimal("ARAmount"),
                            Date = reader.GetDateTime("ARRecordDate"),
                            Description = reader.GetString("Description"),
                            Patient = reader.GetString("PatientName"),
                            FamilyId = reader.GetInt("FamilyId")
                        });
                    }
                }
            }

            foreach (var statement in model)
            {
                // Lines are matched to a statement only by FamilyId, so statement rows that share
                // a family get the same lines.
                statement.Details = details.Where(x => x.FamilyId == statement.FamilyId).ToList();

                // The ageing type is taken before the credit below is redistributed, while
                // GetLetterType runs later in ToStatementReportModel on the adjusted buckets.
                statement.AgeingType = GetAgeingType(statement);

                if (statement.Balance_Current < 0m)
                {
                    var prepayment = statement.Balance_Current;
                    // A negative current balance is spent on the oldest buckets first. Each line
                    // reads the older buckets before they change, so the assignments must run from
                    // Current up to 120. For example, with credit -100 and buckets 120=30, 90=50,
                    // 60=40, 30=0, the results are 120=0, 90=0, 60=20, 30=0 and Current=0. Current
                    // ends at zero in every case, and no bucket goes below zero.
                    statement.Balance_Current = Math.Max(0m, statement.Balance_Current + Math.Min(0m, prepayment + statement.Balance_120 + statement.Balance_90 + statement.Balance_60 + statement.Balance_30));
                    statement.Balance_30 = Math.Max(0m, statement.Balance_30 + Math.Min(0m, prepayment + statement.Balance_120 + statement.Balance_90 + statement.Balance_60));
                    statement.Balance_60 = Math.Max(0m, statement.Balance_60 + Math.Min(0m, prepayment + statement.Balance_120 + statement.Balance_90));
                    statement.Balance_90 = Math.Max(0m, statement.Balance_90 + Math.Min(0m, prepayment + statement.Balance_120));
                    statement.Balance_120 = Math.Max(0m, statement.Balance_120 + prepayment);
                }
            }

            return model;
        }

        public bool UploadStatement(StatementReportModel statement, Stream statementStream)
        {
            try
            {
                using (var ms = new MemoryStream())
                {
                    // CopyTo reads from the stream's current position, so the caller must rewind a
                    // stream it has just written.
                    statementStream.CopyTo(ms);

                    // The file is created, put in the "Statements" folder and flagged before it is
                    // attached to the family record.
                    var file = _fileCabinetFileService.CreateFile(ms.ToArray(), FileCabinetFileType.Pdf, statement.FileName, SpecialFileType.Statements, statement.StatementDate);

                    _fileCabinetFileService.AddFolder(file, "Statements");

                    file.MetaData.KeepTogether = true;

                    _fileCabinetService.AddFile(FileCabinetDemographicType.Family, statement.FamilyId, file);
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception in copying, creating or attaching gives false, and the caller gets
                // no detail of the failure.
                return false;
            }
        }

        public bool DeleteStatement(StatementReportModel statement)
        {
            try
            {
                // The file is found by family and file name, so FileName must match the one
                // ToStatementReportModel produced for the upload.
                _fileCabinetService.DeleteFile(FileCabinetDemographicType.Family, statement.FamilyId, statement.FileName);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public StatementReportModel ToStatementReportModel(StatementModel statement)
        {
            // Money fields are formatted as "$" plus N2, so 1234.5 becomes "$1,234.50" under a
            // culture that groups with commas. Balance_Forward is the total minus the sum of the
            // listed lines, so a total of 250 with lines summing to 100 gives 150. The file name
            // joins the timestamp, patient id, family id and the amount due in the current
            // culture's currency format.
            var statementModel = new StatementReportModel()
            {
                AccountName = statement.AccountName,
                AccountNumber = statement.AccountNumber,
                AgeingType = statement.AgeingType,
                AmountDue = $"${statement.AmountDue:N2}",
                Balance_120 = $"${statement.Balance_120:N2}",
                Balance_30 = $"${statement.Balance_30:N2}",
                Balance_60 = $"${statement.Balance_60:N2}",
                Balance_90 = $"${statement.Balance_90:N2}",
                Balance_Current = $"${statement.Balance_Current:N2}",
                Balance_Forward = statement.Balance_Total - statement.Details.Sum(x => x.Amount),
                Balance_Total = $"${statement.Balance_Total:N2}",
                PatientId = statement.PatientId,
                Delivery_Address = statement.Delivery_Address,
                EstimatedInsurancePortion = $"${statement.EstimatedInsurancePortion:N2}",
                FamilyId = statement.FamilyId,
                FileName = $"{statement.StatementDate:yyyy-MM-dd--HH-mm-ss}_P-{statement.PatientId}_F-{statement.FamilyId}_AD-{statement.AmountDue:C2}.pdf",
                LastStatementDate = statement.LastStatementDate?.ToShortDateString() ?? "",
                LetterType = GetLetterType(statement),
                Logo = _logoService.Logo_Statement(),
                OfficeAddress = statement.OfficeAddress,
                Remittance_Address = statement.Remittance_Address,
                StatementDate = statement.StatementDate.ToShortDateString()
            };

            // The running balance starts from the amount owed before the listed items. Each item
            // group adds to it in the order the sort below shows them in (by day, then patient),
            // whatever order the stored procedure returned the rows in.
            var balance = statementModel.Balance_Forward;

            // Lines are grouped by patient and by the full DateTime, so items on the same day at
            // different times form separate rows. The sort uses only the day part, then the
            // patient. OrderBy further down buffers this whole sequence, so the balance
            // accumulates in this order before the rows are re-sorted.
            statementModel.Details = statement.Details.Where(x => x.FamilyId == statement.FamilyId).GroupBy(x => new { x.Patient, x.Date }).OrderBy(x => x.Key.Date.Date).ThenBy(x => x.Key.Patient).Select(x =>
            {
                // The running balance after this group is the balance forward plus every group
                // enumerated so far.
                balance += x.Select(y => y.Amount).Select(Convert.ToDecimal).Sum();

                var entries = x.OrderBy(y => y.Description);
                return new StatementDetailReportModel()
                {
                    Amount = string.Join(Environment.NewLine, entries.Select(y => $"{y.Amount:N2}")),
                    Balance = $"{new string('\n', entries.Count() - 1)}{balance:N2}",
                    Date = $"{x.Key.Date:MM/dd/yyyy}",
                    Description = string.Join(Environment.NewLine, entries.Select(y => y.Description)),
                    FamilyId = statement.FamilyId,
                    Patient = x.Key.Patient
                };
            }).Concat(new StatementDetailReportModel[] { new StatementDetailReportModel() { Balance = $"{statementModel.Balance_Forward:N2}", Description = "Balance Forward", FamilyId = statement.FamilyId } }).OrderBy(x =>
            {
                // The synthetic Balance Forward row sorts first by getting the minimum date.
                if (x.Description.Equals("Balance Forward", StringComparison.OrdinalIgnoreCase))
                {
                    return DateTime.MinValue;
                }
                else
                {
                    // The formatted date text is parsed back with the current culture. Parsed
                    // dates have no time part, so groups on the same day tie and ThenBy orders
                    // them by patient.
                    if (DateTime.TryParse(x.Date, out DateTime parsed))
                    {
                        return parsed;
                    }
                    else
                    {
                        // Text that does not parse sorts just after the Balance Forward row and
                        // ahead of every dated row.
                        var d = DateTime.MinValue;
                        return d.AddDays(1);
                    }
                }
            }).ThenBy(x => x.Patient).ToList();

            return statementModel;
        }

        public String GetAgeingType(StatementModel sModel)
        {
            // The oldest bucket with a positive amount decides the type. For example, 120=0, 90=0
            // and 60=15 gives "60 Days". If every bucket is zero or negative, the type is
            // "Unknown".
            if (sModel.Balance_120 > 0)
            {
                return "120 Days";
            }
            else if (sModel.Balance_90 > 0)
            {
                return "90 Days";
            }
            else if (sModel.Balance_60 > 0)
            {
                return "60 Days";
            }
            else if (sModel.Balance_30 > 0)
            {
                return "30 Days";
            }
            else if (sModel.Balance_Current > 0)
            {
                return "Current";
            }

            return "Unknown";
        }

        public LetterManager.LetterType GetLetterType(StatementModel sModel)
        {
            // The 120-day and 90-day amounts are summed and share the 90-day letter, so only their
            // total must be positive.
            if (sModel.Balance_120 + sModel.Balance_90 > 0m)
            {
                return LetterManager.LetterType.LETTER_90_DAY_STATEMENT;
            }
            else if (sModel.Balance_60 > 0m)
            {
                return LetterManager.LetterType.LETTER_60_DAY_STATEMENT;
            }
            else if (sModel.Balance_30 > 0m)
            {
                return LetterManager.LetterType.LETTER_30_DAY_STATEMENT;
            }
            else if (sModel.Balance_Current > 0m)
            {
                return LetterManager.LetterType.LETTER_CURRENT_STATEMENT;
            }

            // This fallback covers the case where no bucket checked above has a positive amount.
            return LetterManager.LetterType.LETTER_ACCOUNT_BALANCE_STATEMENT;
        }
    }
}
