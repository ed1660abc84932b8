/*
 * Builds the text of one service line of a dental claim as "~"-terminated, "*"-separated segments:
 * a line counter, the procedure, an optional tooth segment, an optional service date and the
 * rendering provider's segments. The constructor resolves the billed procedure code through
 * TInsProcCodeList, multiplies the fee by the procedure count and splits the tooth value into
 * either an oral-cavity designation or a tooth number. InitialClaimDetailLine then assembles the
 * segments from those fields, taking the provider text from the RenderingProvider passed in.
 */
using System;
using System.Linq;
using DPMS.Business.Insurance;
using DPMS.Business.Treatment;
using Math = System.Math;

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class InitialClaimDetail
    {
        
        private int _LineNumber;
        private string _ADACode;
        private decimal _ProcedureAmount;
        private string _OralCavityDesignation;
        private string _ToothNumber;
        private string _ToothSurfaces;
        private int _NumberOfLine;
        private DateTime? _DateOfService;
        private bool _IsPreauth;
        private int _ProcedureCount;
        private RenderingProvider _RenderingProvider;
        
        private string LineCounter
        {
            get { return $"LX*{_LineNumber}~"; }
        }
	
        private string DentalService
        {
            // The amount uses the "f" format, two decimals under the current culture; the cavity
            // designation is empty whenever a tooth number was given, which leaves its element
            // blank.
            get { return $"SV3*AD:{_ADACode}*{_ProcedureAmount.ToString("f")}**{_OralCavityDesignation}**{_ProcedureCount}~"; }
        }

        private string DateOfService
        {
            // A null completion date still yields the segment, with an empty date element:
            // "DTP*472*D8*~".
            get { return $"DTP*472*D8*{(_DateOfService.HasValue ? _DateOfService.Value.ToString("yyyyMMdd") : String.Empty)}~"; }
        }
	
        private string RenderingProviderLines
        {
            get { return $"{_RenderingProvider.RenderingProviderLines}"; }
        }

        private string ToothInformation
        {
            get
            {
                // Tooth detail applies only to a single procedure; with a ProcCount above 1 the
                // segment is dropped, matching the empty surfaces set in the constructor. Example:
                // tooth "14" with surfaces "M:O" gives "TOO*JP*14*M:O~", and with no surfaces it
                // gives "TOO*JP*14~".
                if (!String.IsNullOrWhiteSpace(_ToothNumber) && _ProcedureCount == 1)
                {
                    _NumberOfLine++;
                    return $"TOO*JP*{_ToothNumber}{(String.IsNullOrWhiteSpace(_ToothSurfaces) ? "~" : $"*{_ToothSurfaces}~")}";
                }
                else
                {
                    return String.Empty;
                }
            }
        }
        
        public string InitialClaimDetailLine
        {
            get
            {
                // Preauthorizations omit the service-date segment in both branches; the branches
                // differ only in whether the tooth segment gets its own line.
                if (ToothInformation == String.Empty)
                {
                    return $"{LineCounter}\r\n{DentalService}{(_IsPreauth ? String.Empty : $"\r\n{DateOfService}" )}\r\n{RenderingProviderLines}\r\n";
                }

                return $"{LineCounter}\r\n{DentalService}\r\n{ToothInformation}{(_IsPreauth ? String.Empty : $"\r\n{DateOfService}")}\r\n{RenderingProviderLines}\r\n";
            }
        }

        public InitialClaimDetail(TDentalTreatmentPlan treatmentPlan, RenderingProvider renderingProvider, int lineNumber, bool isPreauth, int ProcCount = 1)
        {
            _IsPreauth = isPreauth;
            _LineNumber = lineNumber;
            _RenderingProvider = renderingProvider;
            _ProcedureCount = ProcCount;

            // First throws InvalidOperationException when no code matches TxProcNumber. A nonzero
            // FileAsProcCode redirects one level, e.g. code 10 filed as 25 bills the ProcedureCode
            // of 25.
            TInsProcCode proc = Insurance.TInsProcCodeList.All.First(p => p.ProcedureCodeID == treatmentPlan.TxProcNumber);
            if (proc.FileAsProcCode != null && proc.FileAsProcCode != 0)
            {
                proc = Insurance.TInsProcCodeList.All.First(p => p.ProcedureCodeID == proc.FileAsProcCode);
            }
            _ADACode = proc.ProcedureCode;

            _DateOfService = treatmentPlan.TxCompletionDate;
            // Each element of SurfaceString is joined with colons, e.g. the characters of "MO"
            // give "M:O".
            _ToothSurfaces = _ProcedureCount == 1 ? string.Join(":", treatmentPlan.SurfaceString.AsEnumerable()) : string.Empty;
            // Example: a TxAmount of 45.50 with ProcCount 3 gives 136.50.
            _ProcedureAmount = Math.Round(treatmentPlan.TxAmount * _ProcedureCount, 2);
            GetOralCavityToothAndSurface(treatmentPlan.TxTooth);
        }

        private void GetOralCavityToothAndSurface(string tooth)
        {
            _OralCavityDesignation = ConvertOralCavity(tooth);
            _ToothNumber = CheckToothNumber(tooth);
        }

        /// <summary>
        /// Area abbreviations map to two-digit designations, and any other value, including null,
        /// yields "". CheckToothNumber uses the same case list, so an area code fills only the
        /// designation and any other value only the tooth number.
        /// </summary>
        private string ConvertOralCavity(string tooth)
        {
            switch (tooth)
            {
                case "WM":
                    return "00";
                case "UA":
                    return "01";
                case "LA":
                    return "02";
                case "UR":
                    return "10";
                case "UL":
                    return "20";
                case "LL":
                    return "30";
                case "LR":
                    return "40";
                default:
                    return "";
            }
        }

        private string CheckToothNumber(string tooth)
        {
            switch (tooth)
            {
                case "WM":
                case "UA":
                case "LA":
                case "UR":
                case "UL":
                case "LL":
                case "LR":
                    return "";
                default:
                    return tooth;
            }
        }
    }
}
