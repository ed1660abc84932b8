/*
 * Fetches one stored credit card transaction by request id, by responsible party, or by either of
 * two invoice numbers, each through its own stored procedure. Each lookup runs inside
 * ISqlRepoService.RunCommand, which owns the open connection, so the lambda reads and maps the row
 * before it returns. The shared mapper turns that row into a CreditCardTransaction. When no row
 * matches, the lookup returns null, and any rows after the first are ignored.
 */
namespace Pritavik.Lib.PaymentGateway.Clover
{
	using Pritavik.Lib.PaymentGateway;
 using System.Data;
 using System.Data.SqlClient;
 using System.Text;

 public class CreditCardTransactionService : ICreditCardTransactionService
 {
  private readonly ISqlRepoService _sqlRepoService;

  public CreditCardTransactionService(ISqlRepoService sqlRepoService)
  {
   _sqlRepoService = sqlRepoService;
  }

  /// <summary>
  /// Reads columns by name, so every procedure must return each listed column; AuthCode, TDate and
  /// TransactionId use the nullable reader, and the other text columns do not.
  /// </summary>
  private CreditCardTransaction GetCreditCardTransaction(IDataReader reader)
  {
   // The CardType byte is cast straight to the enum, so a stored 2, which has no named member,
   // still yields a CardType with value 2 instead of failing.
   return new CreditCardTransaction
   {
    Amount = reader.GetDecimal("Amount"),
    AcctNum1 = reader.GetString("AcctNum1"),
    AcctNum2 = reader.GetString("AcctNum2"),
    AuthCode = reader.GetNullableString("AuthCode"),
    CardHolder = reader.GetString("CardHolder"),
    CardType = (CardType)reader.GetByte("CardType"),
    ExpiryDate = reader.GetString("ExpiryDate"),
    Invoice1 = reader.GetString("Invoice1"),
    Invoice2 = reader.GetString("Invoice2"),
    Invoice3 = reader.GetString("Invoice3"),
    MaskedCCNumber = reader.GetString("MaskedCCNumber"),
    PaymentToken = reader.GetString("PaymentToken"),
    RequestId = reader.GetInt("RequestId"),
    TDate = reader.GetNullableString("TDate"),
    TransactionId = reader.GetNullableString("TransactionId"),
    TransactionDate = reader.GetDateTime("TransactionDate"),
    TransactionResult = reader.GetString("TransactionResult"),
    ZipCode = reader.GetString("ZipCode"),
    RequestType = reader.GetByte("RequestType"),
    IsSwipe = reader.GetBool("IsSwipe")
   };
  }

  public CreditCardTransaction GetCreditCardTransaction_ByRequestId(int requestId)
  {
   return _sqlRepoService.RunCommand("usp_ePayr_Get_CreditCardTransaction_ByRequestId", cmd =>
   {
    cmd.CommandType = CommandType.StoredProcedure;
    cmd.Parameters.AddWithValue("@RequestId", requestId);

    // The reader must be consumed here because the connection is disposed as soon as this lambda
    // returns.
    SqlDataReader reader = cmd.ExecuteReader();
    CreditCardTransaction ccTransaction = null;
    // Only the first row is mapped; with no rows ccTransaction stays null, and the caller gets
    // that null.
    if (reader.Read())
    {
     ccTransaction = this.GetCreditCardTransaction(reader);
    }

    return ccTransaction;
   });
  }

  /// <summary>
  /// Scoped by practice as well as responsible party; when several rows come back, the first one
  /// wins.
  /// </summary>
  public CreditCardTransaction GetCreditCardTransaction_ByResponsiblePartyId(int practiceId, int respPartyId)
  {
   return _sqlRepoService.RunCommand("usp_ePayr_Get_CreditCardTransaction_ByResponsiblePartyId", cmd =>
   {
    cmd.CommandType = CommandType.StoredProcedure;
    cmd.Parameters.AddWithValue("@PracticeId", practiceId);
    cmd.Parameters.AddWithValue("@RespPartyId", respPartyId);

    SqlDataReader reader = cmd.ExecuteReader();
    CreditCardTransaction ccTransaction = null;
    if (reader.Read())
    {
     ccTransaction = this.GetCreditCardTransaction(reader);
    }

    return ccTransaction;
   });
  }

  /// <summary>
  /// Same single-row pattern, keyed on practice and the first invoice field.
  /// </summary>
  public CreditCardTransaction GetCreditCardTransaction_ByInvoice1(int practiceId, string invoice1)
  {
   return _sqlRepoService.RunCommand("usp_ePayr_Get_CreditCardTransaction_ByInvoice1", cmd =>
   {
    cmd.CommandType = CommandType.StoredProcedure;
    cmd.Parameters.AddWithValue("@PracticeId", practiceId);
    cmd.Parameters.AddWithValue("@Invoice1", invoice1);

    SqlDataReader reader = cmd.ExecuteReader();
    CreditCardTransaction ccTransaction = null;
    if (reader.Read())
    {
     ccTransaction = this.GetCreditCardTransaction(reader);
    }

    return ccTransaction;
   });
  }

  /// <summary>
  /// Same single-row pattern, keyed on practice and the second invoice field.
  /// </summary>
  public CreditCardTransaction GetCreditCardTransaction_ByInvoice2(int practiceId, string invoice2)
  {
   return _sqlRepoService.RunCommand("usp_ePayr_Get_CreditCardTransaction_ByInvoice2", cmd =>
   {
    cmd.CommandType = CommandType.StoredProcedure;
    cmd.Parameters.AddWithValue("@PracticeId", practiceId);
    cmd.Parameters.AddWithValue("@Invoice2", invoice2);

    SqlDataReader reader = cmd.ExecuteReader();
    CreditCardTransaction ccTransaction = null;
    if (reader.Read())
    {
     ccTransaction = this.GetCreditCardTransaction(reader);
    }

    return ccTransaction;
   });
  }
 }
}
