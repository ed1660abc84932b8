/*
 * Holds configuration values: a settable config code, plus a read-only office ID, payment gateway
 * token and product name.
 */
using System;

namespace DPMS.Business.Services
{
    public interface ISmileLinkConfig
    {
        string ConfigECODE { get; set; }
        int OfficeId { get; }
        Guid PaymentGatewayToken { get; }
        string ProductName { get; }
    }
}
