/*
 * Declares Clover database operations: command runners that hand a prepared SqlCommand to a
 * callback, plus merchant-row reads, duplicate checks, request and response inserts, voids and a
 * token lookup, several of them in sync and async pairs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Clover
{
	public interface ISqlRepoService
	{

		void RunCommand(string command, System.Action<SqlCommand> commandAction);
		T RunCommand<T>(string command, System.Func<SqlCommand, T> commandAction);
		Task RunCommandAsync(string command, System.Func<SqlCommand, Task> commandActionAsync);
		Task<List<CloverEntity>> CloverEntity_AllAsync();
		List<CloverEntity> CloverEntity_All();
		IEnumerable<int> FindDuplicates(Request request);
		void Request_Insert(Request request);
		Task Request_InsertAsync(Request request);
		void Response_Insert(Response response);
		Task Response_InsertAsync(Response response);
		void VoidTransaction(int requestId);
		Task<TokenLookupModel> TransarmorTokenLookupAsync(int iDN, int officeId);

	}
}
