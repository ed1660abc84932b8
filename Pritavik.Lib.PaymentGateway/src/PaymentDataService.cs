/*
 * Persists saved payment data through SQL Server stored procedures and builds unsaved PaymentData
 * objects for callers to fill in. The Create methods only allocate objects; nothing reaches the
 * database until Insert or Update is called. Each database method opens its own connection from
 * the settings' connection string and disposes it before returning, so no connection or
 * transaction is shared between calls. A working order is Create, then Insert to obtain the IDN,
 * then Update with that IDN to store CardData, because Insert sends no CardData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Extensions.Caching.Distributed;

namespace Pritavik.Lib.PaymentGateway
{
    public class PaymentDataService : IPaymentDataService
    {
        private readonly PaymentGatewaySettings _pgSettings;
     

        public PaymentDataService(PaymentGatewaySettings pgSettings)
        {
            _pgSettings = pgSettings;
            
        }

        /// <summary>
        /// Returns an in-memory object with IDN 0 and CardData null; Insert is what assigns the
        /// IDN.
        /// </summary>
        public PaymentData Create(int linkID, int respID, string cardHolder, int practiceID, string zipCode, string expiryDate)
        {
            


            return new PaymentData
            {
                LinkID = linkID,
                RespID = respID,
                CardHolder = cardHolder,
                PracticeID = practiceID,
                ZipCode = zipCode,
                ExpiryDate = expiryDate
            };
        }

        /// <summary>
        /// Autopay variant: LinkID and RespID stay 0 because they are not taken as arguments.
        /// </summary>
        public PaymentData Create_Autopay(string cardHolder, int practiceID, string zipCode, string expiryDate)
        {
            return new PaymentData
            {
                CardHolder = cardHolder,
                PracticeID = practiceID,
                ZipCode = zipCode,
                ExpiryDate = expiryDate
            };
        }
        
        /// <summary>
        /// Same as the four-argument overload except that ZipCode is left null.
        /// </summary>
        public PaymentData Create_Autopay(string cardHolder, int practiceID, string expiryDate)
        {
            return new PaymentData
            {
                CardHolder = cardHolder,
                PracticeID = practiceID,
                ExpiryDate = expiryDate
            };
        }

        /// <summary>
        /// Looks a row up by both IDN and practice, so an IDN belonging to another practice finds
        /// nothing. Only the first row is read. No row throws PaymentGatewayFailedException naming
        /// practice first, e.g. practice 12 and IDN 345 give '12-345', so this never returns null.
        /// </summary>
        public PaymentData Get(int IDN, int practiceId)
        {
            var entity = default(PaymentData);

            using (var con = new SqlConnection(_pgSettings.ConnectionString))
            {
                con.Open();
                using (var cmd = new SqlCommand("[dbo].[usp_PaymentData_ByIDN]", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@IDN", IDN);
                    cmd.Parameters.AddWithValue("@PracticeID", practiceId);

                    using (var dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            entity = new PaymentData(dr);
                        }
                        else
                        {
                            throw new PaymentGatewayFailedException($"Payment Data could not be retrieved from IDN criteria '{practiceId}-{IDN}'");
                        }
                    }
                }
            }

            return entity;
        }  

        /// <summary>
        /// Writes the row without CardData and copies the scalar the procedure returns into
        /// paymentData.IDN; a null scalar becomes 0. The same instance is returned, now mutated.
        /// </summary>
        public PaymentData Insert(PaymentData paymentData)
        {
            using (var con = new SqlConnection(_pgSettings.ConnectionString))
            {
                con.Open();

                using (var cmd = new SqlCommand("[dbo].[usp_PaymentData_Insert_v2]", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@PracticeID", paymentData.PracticeID);
                    cmd.Parameters.AddWithValue("@LinkID", paymentData.LinkID);
                    cmd.Parameters.AddWithValue("@RespID", paymentData.RespID);
                    cmd.Parameters.AddWithValue("@ZipCode", paymentData.ZipCode);
                    cmd.Parameters.AddWithValue("@CardHolder", paymentData.CardHolder);
                    cmd.Parameters.AddWithValue("@ExpiryDate", paymentData.ExpiryDate);
                    paymentData.IDN = Convert.ToInt32(cmd.ExecuteScalar());                                  
                }
            }

            return paymentData;
        }

        /// <summary>
        /// The only write that sends CardData, keyed by IDN and PracticeID. The affected-row count
        /// is discarded, so an unknown IDN goes unreported and the input object is returned
        /// unchanged.
        /// </summary>
        public PaymentData Update(PaymentData paymentData)
        {
            using (var con = new SqlConnection(_pgSettings.ConnectionString))
            {
                con.Open();

                using (var cmd = new SqlCommand("usp_PaymentData_Update_v2", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                   cmd.Parameters.AddWithValue("@IDN", paymentData.IDN);
                    cmd.Parameters.AddWithValue("@PracticeID", paymentData.PracticeID);
                    cmd.Parameters.AddWithValue("@LinkID", paymentData.LinkID);
                    cmd.Parameters.AddWithValue("@CardData", paymentData.CardData);
                    cmd.Parameters.AddWithValue("@RespID", paymentData.RespID);
                    cmd.Parameters.AddWithValue("@ZipCode", paymentData.ZipCode);
                    cmd.Parameters.AddWithValue("@CardHolder", paymentData.CardHolder);
                    cmd.Parameters.AddWithValue("@ExpiryDate", paymentData.ExpiryDate);
                    cmd.ExecuteNonQuery();
                }
            }

            return paymentData;
        }

    }
}
