using System.Collections.Generic;
using System.Linq;
using DPMS.Business.ToothCharting;
using GALVOFEN.Business.ToothCharting;
using Xunit;

namespace DPMS.Tests.Libraries
{
    /// <summary>
    /// The procedures offered for the teeth picked on the chart (004's PendingProcedureHelper).
    /// </summary>
    public class PendingProcedureTests
    {
        private static PossibleProcedure Mapping(string name, int? one = null, int? two = null, int? three = null, int? four = null, int? whole = null, bool? anterior = null)
        {
            var p = PossibleProcedure.NewPossibleProcedure();
            p.ProcedureName = name;
            p.OneSurface = one;
            p.TwoSurfaces = two;
            p.ThreeSurfaces = three;
            p.FourOrMoreSurfaces = four;
            p.WholeTooth = whole;
            p.IsAnteriorProcedure = anterior;
            return p;
        }

        private static readonly PossibleProcedure Amalgam = Mapping("Amalgam", one: 1, two: 2, three: 3, four: 4, anterior: false);
        private static readonly PossibleProcedure Composite = Mapping("Composite", one: 11, two: 12, three: 13, four: 14);
        private static readonly PossibleProcedure Veneer = Mapping("Veneer", one: 21, anterior: true);
        private static readonly PossibleProcedure Crown = Mapping("Crown", whole: 31);
        private static readonly PossibleProcedure AnteriorCrown = Mapping("Anterior crown", whole: 41, anterior: true);

        private static List<string> Offered(params Tooth[] teeth)
        {
            return PendingProcedureHelper.GetPossibleProcedures(teeth, new[] { Amalgam, Composite, Veneer, Crown, AnteriorCrown })
                .Select(x => x.ProcedureName).ToList();
        }

        [Fact]
        public void SurfacesOnAMolar_OfferTheProceduresCoveringThatCount()
        {
            Assert.Equal(new[] { "Amalgam", "Composite" }, Offered(new Tooth { ToothID = "30", SurfaceString = "MOD" }));
        }

        [Fact]
        public void EverySelectedSurfaceCountMustBeCovered()
        {
            // One surface on one tooth and two on another: Veneer only has a one-surface code.
            Assert.Equal(new[] { "Composite" }, Offered(new Tooth { ToothID = "8", SurfaceString = "M" }, new Tooth { ToothID = "9", SurfaceString = "MI" }));
        }

        [Fact]
        public void AnteriorAndPosteriorProcedures_NeedEveryToothOnTheirSide()
        {
            Assert.Equal(new[] { "Composite", "Veneer" }, Offered(new Tooth { ToothID = "8", SurfaceString = "F" }));
            Assert.Equal(new[] { "Amalgam", "Composite" }, Offered(new Tooth { ToothID = "K", SurfaceString = "O" }));
            // A supernumerary beside a canine counts as anterior.
            Assert.Equal(new[] { "Composite", "Veneer" }, Offered(new Tooth { ToothID = "6S", SurfaceString = "F" }));
            // Mixed sides: only procedures without a side.
            Assert.Equal(new[] { "Composite" }, Offered(new Tooth { ToothID = "8", SurfaceString = "F" }, new Tooth { ToothID = "30", SurfaceString = "O" }));
        }

        [Fact]
        public void WholeTeeth_AddTheWholeToothProceduresOnce()
        {
            Assert.Equal(new[] { "Crown", "Anterior crown" }, Offered(new Tooth { ToothID = "7" }));
            Assert.Equal(new[] { "Crown" }, Offered(new Tooth { ToothID = "3" }));
            Assert.Equal(new[] { "Amalgam", "Composite", "Crown" }, Offered(new Tooth { ToothID = "3" }, new Tooth { ToothID = "19", SurfaceString = "MO" }));
            Assert.Empty(Offered());
        }
    }
}
