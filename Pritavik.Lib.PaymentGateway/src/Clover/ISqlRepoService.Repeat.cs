using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Clover;

public interface ISqlRepoService
{
    Task<TokenLookupModel> TransarmorTokenLookupAsync(int iDN, int officeId);

    Task<List<CloverEntity>> CloverEntity_AllAsync();

    List<CloverEntity> CloverEntity_All();

    Task Request_InsertAsync(Request request);

    void Request_Insert(Request request);

    Task Response_InsertAsync(Response response);

    void Response_Insert(Response response);

    void VoidTransaction(int requestId);

    /// <summary>
    /// Yields integer IDs for the given request, possibly none.
    /// </summary>
    IEnumerable<int> FindDuplicates(Request request);

    /// <summary>
    /// Passes the SqlCommand to the callback, and the generic form returns the callback's result.
    /// </summary>
    void RunCommand(string command, Action<SqlCommand> commandAction);

    T RunCommand<T>(string command, Func<SqlCommand, T> commandAction);
}
