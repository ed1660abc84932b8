/*
 * Maps a procedure name to optional values for one, two, three, or four or more surfaces, or for
 * the whole tooth, with an optional anterior flag.
 */
namespace DPMS.Business.ToothCharting.Interfaces
{
    public interface IPossibleProcedureMapper
    {
        string ProcedureName { get; set; }
        int? OneSurface { get; set; }
        int? TwoSurfaces { get; set; }
        int? ThreeSurfaces { get; set; }
        int? FourOrMoreSurfaces { get; set; }
        int? WholeTooth { get; set; }
        bool? IsAnteriorProcedure { get; set; }
    }
}
