/*
 * Holds one school name with a read-only Id and a nullable Dtmodfd.
 */
using System;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface ISchool
    {
        DateTime? Dtmodfd
        { get; set; }
        int Id
        { get; }
        ICRUD SaveForRecordSetSupport();
        string School
        { get; set; }

    }
}
