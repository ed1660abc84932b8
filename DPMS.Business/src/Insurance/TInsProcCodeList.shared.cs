using System;
using System.Data.SqlClient;
using Csla;
using Csla.Serialization;
using Csla.Data;
using DPMS.Business.Insurance;
namespace DPMS.Business.Insurance
{
    [System.Serializable()]
    public partial class TInsProcCodeList : BusinessListBase<TInsProcCodeList, TInsProcCode>
    {
    }
}
