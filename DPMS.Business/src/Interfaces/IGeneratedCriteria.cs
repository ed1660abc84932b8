/*
 * Carries query criteria for generated list classes: a table name, a state bag, and settable TOP
 * N, WHERE and ORDER BY values, each with a matching Get...Clause method.
 */
using System.Collections.Generic;

namespace DPMS.Business.Interfaces
{
    /// <summary>
    /// Contract to support generated cslaGeneratorTemplate List classes
    /// </summary>
    public interface IGeneratedCriteria
    {
        Dictionary<string, object> StateBag { get; }
        string TableFullName { get; }

        string GetTopNClause();
        string GetOrderByClause();
        string GetWhereClause();

        int TopNRecords { set; get; }
        string WhereClause { set; get; }
        string OrderByClause { set; get; }
    }
}
