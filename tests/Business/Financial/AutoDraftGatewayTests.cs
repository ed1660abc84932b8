using System;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Payments;
using DPMS.Business.Maint;
using DPMS.Business.PaymentGatewayClient;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Services;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Lib.PaymentGateway;
using Xunit;

namespace DPMS.Tests.Business.Financial
{
    /// <summary>
    /// A card auto draft saved and then processed as the End Of Day wizard does (AutoPaymentProcessor), against the
    /// payment gateway stand-in of stubs/start-services.sh (PaymentGateway_ApiEndpoint of the tests' App.config).
    /// </summary>
    [Collection("Libraries alone")]
    public class AutoDraftGatewayTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly Guid? _oldToken = TConfig.Current.PaymentGatewayToken;
        private TBillParty _family;
        private TPat _patient;

        public AutoDraftGatewayTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            // The program's registrations of the gateway client (MainCode.RegisterServices).
            var services = new ServiceCollection();
            services.AddScoped<IPaymentClient, PaymentGatewayClientService>();
            services.AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>();
            services.AddScoped<IRequestFactoryService, RequestFactoryService>();
            services.AddScoped<ICreditCardService, CreditCardService>();
            services.AddScoped<ISomeSystemSettings, PaymentGatewaySystemSettings>();
            services.AddScoped<ISmileLinkConfig, SmileLinkConfig>();
            services.AddScoped<IApiEndpointService, ApiEndpointService>();
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
            TConfig.Current.PaymentGatewayToken = Guid.NewGuid();
        }

        public void Dispose()
        {
            if (_patient != null)
            {
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    foreach (var sql in new[]
                    {
                        "DELETE FROM tAutoDraftTransactions WHERE ARTransNumber IN (SELECT ARTransNumber FROM tAR WHERE ARPatsNumber = @Pats)",
                        // The gateway's attempts log carries the patient as the request's second invoice.
                        "DELETE FROM CreditCardAttempt WHERE RequestXML LIKE @Invoice",
                        "DELETE FROM tAR WHERE ARPatsNumber = @Pats",
                        "DELETE FROM tAutoDraftDetails WHERE PatsNumber = @Pats",
                        "DELETE FROM tAutoDraftHeader WHERE BillPartyNumber = @Family",
                    })
                    using (var cmd = new SqlCommand(sql, cn))
                    {
                        cmd.Parameters.AddWithValue("@Pats", _patient.PatsNumber);
                        cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                        cmd.Parameters.AddWithValue("@Invoice", "%<Invoice2>" + _patient.PatsNumber + "</Invoice2>%");
                        cmd.ExecuteNonQuery();
                    }
                }
                _patient.Delete(); _patient.Save();
                _family.Delete(); _family.Save();
            }
            TConfig.Current.PaymentGatewayToken = _oldToken;
            ServiceLocator.ServiceProvider = _oldServices;
        }

        [Fact]
        public void ProcessedCardAutoDraft_IsDeclinedAndCountedAsAFailedTry()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            _family = TBillParty.StartNewTBillParty("Dee", "Draft" + tag, "1 Main St", "Austin", "TX", "78701", "5125550100").Save();
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Dee";
            pat.PatsLastName = "Draft" + tag;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsBillPartyNumber = _family.BillPartyNumber;
            _patient = pat.Save();

            // A card on file, as the Auto Draft dialog leaves it once the gateway has kept the card: its token in
            // InstitutionName and the masked number.
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand("INSERT INTO tAutoDraftHeader (BillPartyNumber, AutoDraftType, AccountActive, NameOnAccount, " +
                "InstitutionName, CreditCardNumber, CreditCardLastFour, CreditCardExpireDate, CreditCardType, UserID, OfficeID) " +
                "VALUES (@Family, 2, 1, @Name, '798870939', '4XXXXXXXXXXX1111', '1111', '1230', @Type, 'admin', @Office)", cn))
            {
                cmd.Parameters.AddWithValue("@Family", _family.BillPartyNumber);
                cmd.Parameters.AddWithValue("@Name", "Dee Draft" + tag);
                cmd.Parameters.AddWithValue("@Type", (int)CardType.Visa);
                cmd.Parameters.AddWithValue("@Office", TConfig.Current.OfficeId);
                cn.Open();
                cmd.ExecuteNonQuery();
            }

            var due = PostDatedPayment.NewPostDatedPayment(_patient.PatsNumber);
            due.SelectedAutoDraftHeader = due.AutoPayAccounts.Single();
            due.ARRecordDate = DateTimer.Today;
            due.NonFinAmt = -25m;
            due.EditingUser = Credential.SystemUser;
            int arTransNumber = due.Save().ARTransNumber;
            Assert.Contains(TARGetAutoDraftInfoList.GetAutoDraftsNotPosted(), d => d.ARTransNumber == arTransNumber);

            var message = AutoPaymentProcessor.Process(arTransNumber, Credential.SystemUser);

            Assert.Equal("Declined", message);
            // One failed try: the draft stays due (type 1) with its try counted, and no card payment is posted.
            var after = TARList.GetByARTransNumber(arTransNumber).Single();
            Assert.Equal(1, after.ARAuxRef1);
            Assert.Equal(1, after.ARType);
            Assert.DoesNotContain(TARList.Get(new TARCriteria { ARPatsNumber = _patient.PatsNumber }),
                t => t.ARCode == (int)CodeType.NEW_CREDIT_CARD_PAYMENT_92);
        }
    }
}
