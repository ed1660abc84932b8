/*
 * Reads and writes Clover data in SQL Server. Each call opens its own connection inside one of the
 * RunCommand helpers, which pass a SqlCommand to a callback and dispose the command and the
 * connection when that callback ends, so every reader is consumed inside its lambda.
 * Request_Insert writes the new row id onto the Request, and TransactionService passes request.Id
 * into the Response it builds, so inserting the request before processing gives the response the
 * RequestID that Response_Insert stores. Inserts call SetDbNulls last so that null properties
 * reach SQL as NULL.
 */
using Pritavik.Lib.PaymentGateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Clover
{
	/// <summary>
	/// Models a SQL Repository that contains Clover Request and Response data.
	/// </summary>
	public class SqlRepoService : Pritavik.Lib.PaymentGateway.Clover.ISqlRepoService
	{
		/// <summary>
		/// Only ConnectionString is read from these settings.
		/// </summary>
		private readonly PaymentGatewaySettings _pgSettings;

		public SqlRepoService(PaymentGatewaySettings pgSettings)
		{
			_pgSettings = pgSettings;
		}

		/// <summary>
		/// Creates a new connection to database, executes a recordset, and runs an action against that connection
		/// </summary>
		/// <param name="command"></param>
		/// <param name="commandAction"></param>
		public void RunCommand(string command, Action<SqlCommand> commandAction)
		{
			// The using declarations dispose the command, then the connection, at the end of the
			// method, after commandAction has run.
			using var conn = new SqlConnection(_pgSettings.ConnectionString);
			conn.Open();

			using var cmd = new SqlCommand(command, conn);
			commandAction(cmd);
		}

		/// <summary>
		/// Creates a new connection to database, executes a recordset, and runs an action against that connection
		/// </summary>
		/// <param name="command"></param>
		/// <param name="commandAction"></param>
		public T RunCommand<T>(string command, Func<SqlCommand, T> commandAction)
		{
			using var conn = new SqlConnection(_pgSettings.ConnectionString);
			conn.Open();

			using var cmd = new SqlCommand(command, conn);
			// The result is returned just before disposal, so T must not be a reader or anything
			// else that still needs the connection.
			return commandAction(cmd);
		}

		/// <summary>
		/// Creates a new connection to database, executes a recordset, and runs an action against that connection
		/// </summary>
		/// <param name="command"></param>
		/// <param name="commandActionAsync"></param>
		public async Task RunCommandAsync(string command, Func<SqlCommand, Task> commandActionAsync)
		{
			using var conn = new SqlConnection(_pgSettings.ConnectionString);
			conn.Open();

			using var cmd = new SqlCommand(command, conn);
			// Awaiting here keeps the connection open until the callback's task completes;
			// returning the task unawaited would dispose it too early.
			await commandActionAsync(cmd);
		}

		/// <summary>
		/// Columns are read by name through Convert, so a NULL in DateAdded, Id, LocationId or
		/// OsiID throws, a LocationId above 255 throws OverflowException, a NULL MerchantInfo
		/// becomes an empty string, and Token must be text that Guid can parse.
		/// </summary>
		private CloverEntity CloverEntity_FromReader(SqlDataReader reader)
		{
			return new CloverEntity
			{
				DateAdded = Convert.ToDateTime(reader["DateAdded"]),
				Id = Convert.ToInt32(reader["Id"]),
				LocationId = Convert.ToByte(reader["LocationId"]),
				MerchantInfo = reader["MerchantInfo"].ToString(),
				OsiID = Convert.ToInt32(reader["OsiID"]),
				Token = new Guid(reader["Token"].ToString())
			};
		}

		public async Task<List<CloverEntity>> CloverEntity_AllAsync()
		{
			var lst = new List<CloverEntity>();
			// Rows are added to lst from inside the callback, and the list is returned only after
			// RunCommandAsync completes.
			await RunCommandAsync("SELECT * FROM CloverEntity", async cmd =>
			{
				SqlDataReader reader = await cmd.ExecuteReaderAsync();
				while (reader.Read())
				{
					lst.Add(CloverEntity_FromReader(reader));
				}
			});

			return lst;
		}

		public List<CloverEntity> CloverEntity_All()
		{
			var lst = new List<CloverEntity>();
			RunCommand("SELECT * FROM CloverEntity", cmd =>
			{
				SqlDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					lst.Add(CloverEntity_FromReader(reader));
				}
			});

			return lst;
		}

		/// <summary>
		/// Sends the first two and last four card digits plus the amount to the duplicate-check
		/// procedure and collects every RequestId it returns; an empty list means no rows came
		/// back.
		/// </summary>
		public IEnumerable<int> FindDuplicates(Request request)
		{
			var lst = new List<int>();

			this.RunCommand("usp_Clover_Request_DuplicateCheck", cmd =>
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				// For 4111111111111111 this sends AcctNum1 41 and AcctNum2 1111; a card number
				// shorter than four characters makes Substring throw ArgumentOutOfRangeException.
				cmd.Parameters.AddWithValue("@AcctNum1", request.CreditCardNumber.Substring(0, 2));
				cmd.Parameters.AddWithValue("@AcctNum2", request.CreditCardNumber.Substring(request.CreditCardNumber.Length - 4, 4));
				cmd.Parameters.AddWithValue("@Amount", request.Amount);
				// Runs after all parameters are added, so a null Amount is sent as SQL NULL.
				cmd.Parameters.SetDbNulls();

				using SqlDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					lst.Add(Convert.ToInt32(reader["RequestId"]));
				}
			});

			return lst;
		}

		/// <summary>
		/// Stores a request object into SQL.
		/// </summary>
		/// <param name="request"></param>
		public virtual void Request_Insert(Request request)
		{
			// ExecuteScalar yields the first column of the first row; if the procedure returns no
			// rows, Convert.ToInt32(null) sets Id to 0.
			this.RunCommand("usp_Clover_Request_Insert_v2", cmd =>
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				AddRequestParameters(request, cmd);
				// Update Request with new ID
				// Writes the id back into the caller's request object so later steps can link the
				// response to it.
				request.Id = Convert.ToInt32(cmd.ExecuteScalar());
			});
		}

		/// <summary>
		/// Stores a request object into SQL.
		/// </summary>
		/// <param name="request"></param>
		public virtual async Task Request_InsertAsync(Request request)
		{
			await RunCommandAsync("usp_Clover_Request_Insert_v2", async cmd =>
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				AddRequestParameters(request, cmd);
				// Update Request with new ID
				request.Id = Convert.ToInt32(await cmd.ExecuteScalarAsync());
			});
		}

		/// <summary>
		/// Adds the expiry pair only when the IsAtLeast(4) check passes, otherwise leaving it off
		/// the call; SetDbNulls runs last so each null property is sent as NULL.
		/// </summary>
		public virtual void AddRequestParameters(Request request, SqlCommand cmd)
		{
			cmd.Parameters.AddWithValue("@RequestType", (byte)request.RequestType);
			cmd.Parameters.AddWithValue("@System", request.System);
			cmd.Parameters.AddWithValue("@IsSwipe", request.IsSwipe);
			cmd.Parameters.AddWithValue("@Invoice", request.Invoice);
			cmd.Parameters.AddWithValue("@Invoice2", request.Invoice2);
			cmd.Parameters.AddWithValue("@Invoice3", request.Invoice3);
			cmd.Parameters.AddWithValue("@AcctNum1", request.AcctNum1);
			cmd.Parameters.AddWithValue("@AcctNum2", request.AcctNum2);
			if (request.ExpiryDate.IsAtLeast(4))
			{
				// Swiped expiry text is read year first, so 2712 gives ExpYear 27 from Left(2) and
				// ExpMonth 12 from Right(2). Keyed text is month first, so 1227 gives the same
				// pair. Non-digit text makes Convert.ToByte throw FormatException.
				if (request.IsSwipe)
				{
					cmd.Parameters.AddWithValue("@ExpMonth", Convert.ToByte(request.ExpiryDate.Right(2)));
					cmd.Parameters.AddWithValue("@ExpYear", Convert.ToByte(request.ExpiryDate.Left(2)));
				}
				else
				{
					cmd.Parameters.AddWithValue("@ExpMonth", Convert.ToByte(request.ExpiryDate.Left(2)));
					cmd.Parameters.AddWithValue("@ExpYear", Convert.ToByte(request.ExpiryDate.Right(2)));
				}
			}

			// A null Amount is stored as 0, not NULL.
			cmd.Parameters.AddWithValue("@Amount", request.Amount ?? 0M);
			cmd.Parameters.AddWithValue("@CardType", request.CardType);
			cmd.Parameters.AddWithValue("@CardHolder", request.CardHolder);
			cmd.Parameters.AddWithValue("@Address1", request.Address1);
			cmd.Parameters.AddWithValue("@ZipCode", request.ZipCode);
			cmd.Parameters.AddWithValue("@OfficeID", request.OfficeId);
			cmd.Parameters.AddWithValue("@PatientId", request.PatientId);
			cmd.Parameters.SetDbNulls();
		}

		public virtual async Task Response_InsertAsync(Response response)
		{
			await RunCommandAsync("usp_Clover_Response_Insert_v2", async cmd =>
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@RequestID", response.RequestID);
				cmd.Parameters.AddWithValue("@TDate", response.TDate);
				cmd.Parameters.AddWithValue("@TransID", response.TransID);
				cmd.Parameters.AddWithValue("@TransactionResult", response.TransactionResult);
				cmd.Parameters.AddWithValue("@FraudAction", response.FraudAction);
				cmd.Parameters.AddWithValue("@Reference", response.Reference);
				cmd.Parameters.AddWithValue("@AVSCode", response.AVSCode);
				cmd.Parameters.AddWithValue("@ErrorMessage", response.ErrorMessage);
				cmd.Parameters.AddWithValue("@AuthCode", response.AuthCode);
				cmd.Parameters.AddWithValue("@DepositDate", response.DepositDate);
				cmd.Parameters.AddWithValue("@TransNumber", response.TransNumber);
				cmd.Parameters.AddWithValue("@PaymentToken", response.TransarmorToken);

				cmd.Parameters.SetDbNulls();
				await cmd.ExecuteNonQueryAsync();
			});
		}

		/// <summary>
		/// Synchronous twin of Response_InsertAsync with the same parameter list, so a change to
		/// one must be copied to the other.
		/// </summary>
		public virtual void Response_Insert(Response response)
		{
			this.RunCommand("usp_Clover_Response_Insert_v2", cmd =>
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@RequestID", response.RequestID);
				cmd.Parameters.AddWithValue("@TDate", response.TDate);
				cmd.Parameters.AddWithValue("@TransID", response.TransID);
				cmd.Parameters.AddWithValue("@TransactionResult", response.TransactionResult);
				cmd.Parameters.AddWithValue("@FraudAction", response.FraudAction);
				cmd.Parameters.AddWithValue("@Reference", response.Reference);
				cmd.Parameters.AddWithValue("@AVSCode", response.AVSCode);
				cmd.Parameters.AddWithValue("@ErrorMessage", response.ErrorMessage);
				cmd.Parameters.AddWithValue("@AuthCode", response.AuthCode);
				cmd.Parameters.AddWithValue("@DepositDate", response.DepositDate);
				cmd.Parameters.AddWithValue("@TransNumber", response.TransNumber);
				cmd.Parameters.AddWithValue("@PaymentToken", response.TransarmorToken);

				cmd.Parameters.SetDbNulls();
				cmd.ExecuteNonQuery();
			});
		}

		/// <summary>
		/// Passes only the request id to the void procedure and ignores the affected row count.
		/// </summary>
		public void VoidTransaction(int requestId)
		{
			this.RunCommand("usp_Clover_VoidTransaction", cmd =>
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@RequestID", requestId);

				cmd.ExecuteNonQuery();
			});
		}

		/// <summary>
		/// With error set to true, direct calls on SqlRepoService fail to compile, while calls
		/// through ISqlRepoService are not flagged, because the attribute sits on this class only.
		/// </summary>
		[Obsolete("Do not use", true)]
		public async Task<TokenLookupModel> TransarmorTokenLookupAsync(int iDN, int officeId)
		{
			var model = new TokenLookupModel();
			await RunCommandAsync("usp_Token_byIDN", async cmd =>
			{
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@IDN", iDN);
				cmd.Parameters.AddWithValue("@OfficeId", officeId);

				SqlDataReader reader = await cmd.ExecuteReaderAsync();

				// With no matching row, the model comes back with IDN and the byte fields at 0 and
				// its strings null.
				if (reader.Read())
				{
					model.IDN = reader.GetOInt("IDN");
					model.TransarmorToken = reader.GetOString("TransarmorToken");
					model.CardHolder = reader.GetOString("CardHolder");
					model.AcctNum1 = Convert.ToString(reader["AcctNum1"]);
					model.AcctNum2 = Convert.ToString(reader["AcctNum2"]);
					// SqlDataReader.GetByte does no conversion and throws on NULL, so ExpMonth,
					// ExpYear and CardType must come back as non-null tinyint values.
					model.ExpMonth = reader.GetByte(reader.GetOrdinal("ExpMonth"));
					model.ExpYear = reader.GetByte(reader.GetOrdinal("ExpYear"));
					model.CardType  = reader.GetByte(reader.GetOrdinal("CardType"));
				}
			});

			return model;
		}
	}
}
