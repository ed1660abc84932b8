/*
 * Swaps every null parameter value for DBNull.Value, because SqlClient treats a null Value as a
 * missing parameter, not SQL NULL.
 */
namespace Pritavik.Lib.PaymentGateway.Clover
{
 using System;
 using System.Data;
 using System.Data.SqlClient;
 using System.Linq;

 public static class SqlParameterCollectionExtensions
 {
  public static void SetDbNulls(this SqlParameterCollection me)
  {
   foreach(IDataParameter param in me.Cast<IDataParameter>().Where(x => x.Value == null))
   {
    param.Value = DBNull.Value;
   }
  }
 }
}
