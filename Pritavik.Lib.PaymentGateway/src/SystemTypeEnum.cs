/*
 * Lists system types; each member's Description attribute holds text identical to its own name, so
 * the description and the enum's ToString give the same string.
 */
using System.ComponentModel;

namespace Pritavik.Lib.PaymentGateway;

public enum SystemTypeEnum
{
    [Description("AUTO_DRAFT")]
    AUTO_DRAFT,

    [Description("SMILELINK")]
    SMILELINK,

    [Description("AUTOCHARGE")]
    AUTOCHARGE,

    [Description("ONLINE")]
    ONLINE,

    [Description("SLONLINE")]
    SLONLINE,

    [Description("NOBLECALLS")]
    NOBLECALLS,

    [Description("AUTO_PAYMENT_TKN")]
    AUTO_PAYMENT_TKN,

    [Description("TOKENIZED")]
    TOKENIZED
}
