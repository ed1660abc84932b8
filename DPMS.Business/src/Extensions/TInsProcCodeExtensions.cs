/*
 * Lazy LINQ filters over procedure code lists. They filter by category ceiling, deleted flag,
 * insurance use, explosion category, tooth type and extraction painting, and there is also a text
 * search. The category filters compare against the integer value of a CdtProcedures member, so
 * they depend on that enum's numeric ordering.
 */
using DPMS.Business.Insurance;
using DPMS.Extensions;
using System.Collections.Generic;
using System.Linq;
using ToothCharting.Library;


namespace DPMS.Business.Extensions
{
  public static class TInsProcCodeExtensions
  {
    public static IEnumerable<TInsProcCode> ADACodes(this IEnumerable<TInsProcCode> me)
    {
      return me.Where(x => x.ProcedureCategory <= (int)CdtProcedures.AdjunctiveGeneralServices);
    }

    public static IEnumerable<TInsProcCode> ActiveCodes(this IEnumerable<TInsProcCode> me)
    {
      return me.Where(c => c.Deleted == false);
    }

    public static IEnumerable<TInsProcCode> InsuranceCodes(this IEnumerable<TInsProcCode> me)
    {
      // Insurance-flagged codes pass whatever their category. Other codes pass only when
      // InsuranceCategory, not ProcedureCategory, is at or below the ceiling used by ADACodes.
      return me.Where(p => p.Insurance || p.InsuranceCategory <= (int)CdtProcedures.AdjunctiveGeneralServices);
    }

    public static IEnumerable<TInsProcCode> InActiveCodes(this IEnumerable<TInsProcCode> me)
    {
      return me.Where(c => c.Deleted == true);
    }

    public static IEnumerable<TInsProcCode> ExplosionCodes(this IEnumerable<TInsProcCode> me)
    {
      // Deleted explosion codes are excluded because ActiveCodes runs first.
      return me.ActiveCodes().Where(x => x.ProcedureCategory == (int)CdtProcedures.Explosion);
    }

    public static IEnumerable<TInsProcCode> Search(this IEnumerable<TInsProcCode> me, string procedureCodeFilter, bool codesUsedInOffice)
    {
      // When codesUsedInOffice is true, non-deleted codes are kept; when false, only deleted ones
      // are. The text match is a case-insensitive substring of CodeAndADADesc, so an empty filter
      // matches every code in the chosen group.
      return me.Where(c => c.Deleted == !codesUsedInOffice)
        .Where(c => c.CodeAndADADesc.Contains(procedureCodeFilter, System.StringComparison.OrdinalIgnoreCase));
    }

    public static IEnumerable<TInsProcCode> ToothCodes(this IEnumerable<TInsProcCode> me)
    {
      // Codes with no ProcedureType are skipped rather than compared.
      return me.Where(x => x.ProcedureType.HasValue && x.ProcedureType.Value == (int)TInsProcCode.PcCodeType.pcTooth);
    }

    public static IEnumerable<TInsProcCode> ExtractionCodes(this IEnumerable<TInsProcCode> me)
    {
      return me.Where(x => x.PaintType == ToothPaintingType.Extraction);
    }
  }
}
