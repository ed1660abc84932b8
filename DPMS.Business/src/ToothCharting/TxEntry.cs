using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.ToothCharting.Managers;
using DPMS.Business.Treatment;
using ToothCharting.Library;

namespace DPMS.Business.ToothCharting
{
    /// <summary>
    /// One patient's tooth chart: the plotted treatments (current plan and/or history) and the tooth
    /// descriptors (primary, missing, moved, watched ...) of every tooth, as the chart control draws them.
    /// The tooth edits work on the highlighted teeth and are saved to ToothDescriptors at once.
    /// </summary>
    public class TxEntry
    {
        public enum Mode { ReadOnly, Charting }

        /// <summary>Degrees a rotate or tip step turns a tooth; millimetres a shift step moves it.</summary>
        private const float AngleStep = 10f;
        private const float ShiftStep = 1f;

        private readonly ToothChartingPresenter _presenter;
        private readonly List<string> _highlighted = new List<string>();
        private bool _plotTxPlan;
        private bool _plotTxHistory;

        public event EventHandler ToothChartDataGenerated;

        private TxEntry(Mode mode, ToothChartingPresenter presenter, List<PossibleProcedure> possibleProcedures)
        {
            EntryMode = mode;
            _presenter = presenter;
            PossibleProcedures = possibleProcedures ?? new List<PossibleProcedure>();
            Generate();
        }

        public static TxEntry CreateTxEntry(Mode mode, ToothChartingPresenter presenter, List<PossibleProcedure> possibleProcedures)
        {
            return new TxEntry(mode, presenter, possibleProcedures);
        }

        /// <summary>The clinical chart: every tooth can be edited, no procedures are offered.</summary>
        public static TxEntry CreateToothChart(ToothChartingPresenter presenter)
        {
            return new TxEntry(Mode.Charting, presenter, null);
        }

        public Mode EntryMode { get; private set; }

        public List<PossibleProcedure> PossibleProcedures { get; private set; }

        public int PatientID { get { return _presenter.PatientID; } }

        public TxChartData TcData { get; private set; }

        /// <summary>Plots the current treatment plan; the chart data is built again when it changes.</summary>
        public bool PlotTxPlan
        {
            get { return _plotTxPlan; }
            set { if (_plotTxPlan != value) { _plotTxPlan = value; Generate(); } }
        }

        /// <summary>Plots the completed and pre-existing treatments; the chart data is built again when it changes.</summary>
        public bool PlotTxHistory
        {
            get { return _plotTxHistory; }
            set { if (_plotTxHistory != value) { _plotTxHistory = value; Generate(); } }
        }

        public IList<string> HighlightedTeeth { get { return _highlighted.AsReadOnly(); } }

        #region Highlighting

        public void HighlightTooth(string toothID)
        {
            if (!string.IsNullOrWhiteSpace(toothID) && !_highlighted.Contains(toothID.Trim().ToUpperInvariant()))
                _highlighted.Add(toothID.Trim().ToUpperInvariant());
            Generate();
        }

        /// <summary>A tooth clicked on the chart: highlighted, or no longer highlighted when it was.</summary>
        private void ToggleTooth(string toothID)
        {
            if (_highlighted.Remove((toothID ?? string.Empty).Trim().ToUpperInvariant()))
                Generate();
            else
                HighlightTooth(toothID);
        }

        public void HighlightTeethAll()
        {
            _highlighted.Clear();
            _highlighted.AddRange(TcData.Teeth.Select(x => x.ToothID));
            Generate();
        }

        public void HighlightTeethNone()
        {
            _highlighted.Clear();
            Generate();
        }

        #endregion

        #region Tooth edits

        public void SetPrimary() { EditTeeth(ToothDescriptorType.Primary, true); }
        public void SetPermanent() { EditTeeth(ToothDescriptorType.Primary, false); }
        public void SetMissing() { EditTeeth(ToothDescriptorType.Missing, true); }
        public void SetNotMissing() { EditTeeth(ToothDescriptorType.Missing, false); }
        public void ToggleWatch() { EditTeeth(ToothDescriptorType.Watch, null); }
        public void ToggleLoose() { EditTeeth(ToothDescriptorType.Loose, null); }
        public void ToggleFracture() { EditTeeth(ToothDescriptorType.Fracture, null); }
        public void SetRotatePlus() { MoveTeeth(ToothDescriptorType.Rotate, AngleStep); }
        public void SetRotateMinus() { MoveTeeth(ToothDescriptorType.Rotate, -AngleStep); }
        public void SetMesialPlus() { MoveTeeth(ToothDescriptorType.ShiftM, ShiftStep); }
        public void SetMesialMinus() { MoveTeeth(ToothDescriptorType.ShiftM, -ShiftStep); }
        public void SetOcclusalPlus() { MoveTeeth(ToothDescriptorType.ShiftO, ShiftStep); }
        public void SetOcclusalMinus() { MoveTeeth(ToothDescriptorType.ShiftO, -ShiftStep); }
        public void SetLabialPlus() { MoveTeeth(ToothDescriptorType.ShiftB, ShiftStep); }
        public void SetLabialMinus() { MoveTeeth(ToothDescriptorType.ShiftB, -ShiftStep); }
        public void SetMesialTipPlus() { MoveTeeth(ToothDescriptorType.TipM, AngleStep); }
        public void SetMesialTipMinus() { MoveTeeth(ToothDescriptorType.TipM, -AngleStep); }
        public void SetLabialTipPlus() { MoveTeeth(ToothDescriptorType.TipB, AngleStep); }
        public void SetLabialTipMinus() { MoveTeeth(ToothDescriptorType.TipB, -AngleStep); }

        /// <summary>
        /// Adds (on true) or removes (on false) the descriptor on each highlighted tooth; null flips it.
        /// A read-only chart changes nothing.
        /// </summary>
        private void EditTeeth(ToothDescriptorType type, bool? on)
        {
            if (EntryMode == Mode.ReadOnly)
                return;
            var descriptors = _presenter.ToothDescriptors;
            foreach (string tooth in _highlighted)
            {
                var existing = descriptors.Where(x => x.ToothNum == tooth && x.DescriptorType == type).ToList();
                bool add = on ?? !existing.Any();
                if (add && !existing.Any())
                    descriptors.SaveItem(AddDescriptor(tooth, type, 0f));
                else if (!add)
                    existing.ForEach(x => descriptors.Remove(x));
            }
            Generate();
        }

        /// <summary>Adds the step to the movement of that kind on each highlighted tooth; a movement back at 0 is removed.</summary>
        private void MoveTeeth(ToothDescriptorType type, float step)
        {
            if (EntryMode == Mode.ReadOnly)
                return;
            var descriptors = _presenter.ToothDescriptors;
            foreach (string tooth in _highlighted)
            {
                var descriptor = descriptors.FirstOrDefault(x => x.ToothNum == tooth && x.DescriptorType == type)
                                 ?? AddDescriptor(tooth, type, 0f);
                descriptor.Movement += step;
                if (Math.Abs(descriptor.Movement) < 0.0001f)
                    descriptors.Remove(descriptor);
                else
                    descriptors.SaveItem(descriptor);
            }
            Generate();
        }

        private ToothDescriptor AddDescriptor(string tooth, ToothDescriptorType type, float movement)
        {
            var descriptor = ToothDescriptor.NewToothDescriptor();
            descriptor.PatsNumber = _presenter.PatientID;
            descriptor.ToothNum = tooth;
            descriptor.DescriptorType = type;
            descriptor.Movement = movement;
            descriptor.SurfaceString = string.Empty;
            _presenter.ToothDescriptors.Add(descriptor);
            return descriptor;
        }

        #endregion

        /// <summary>
        /// Builds the chart data: teeth 1-32, each with its descriptors, then the treatments to plot on the
        /// teeth they name ("|" or "," between several teeth; no tooth or "WM" is plotted nowhere).
        /// </summary>
        private void Generate()
        {
            var data = new TxChartData(ToggleTooth);
            for (int i = 1; i <= 32; i++)
                data.Teeth.Add(new TxChartTooth(i.ToString()));

            foreach (var descriptor in _presenter.ToothDescriptors)
            {
                var tooth = data.GetOrAdd(descriptor.ToothNum);
                if (tooth != null)
                    tooth.Descriptors[descriptor.DescriptorType] = descriptor.Movement;
            }

            var plans = new List<ITDentalTreatmentPlan>();
            if (PlotTxPlan && _presenter.TxPlansCurrent != null)
                plans.AddRange(_presenter.TxPlansCurrent.GetTreatmentPlans());
            if (PlotTxHistory)
            {
                if (_presenter.TxPlansHistorical != null)
                    plans.AddRange(_presenter.TxPlansHistorical.GetTreatmentPlans());
                if (_presenter.TxPlansPreExisting != null)
                    plans.AddRange(_presenter.TxPlansPreExisting.GetTreatmentPlans());
            }
            foreach (var plan in plans.GroupBy(x => x.TxNumber).Select(x => x.First()))
            {
                if (string.IsNullOrWhiteSpace(plan.TxTooth) || plan.TxTooth.Trim().ToUpperInvariant() == "WM")
                    continue;
                string code = plan.TxProcNumber.HasValue && _presenter.ProcedureCodeInfo != null
                    ? _presenter.ProcedureCodeInfo.GetProcedureCode(plan.TxProcNumber.Value) : string.Empty;
                var procCode = plan.TxProcNumber.HasValue ? Insurance.TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == plan.TxProcNumber.Value) : null;
                foreach (string toothID in plan.TxTooth.Split(new[] { '|', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var tooth = data.GetOrAdd(toothID);
                    if (tooth != null)
                        tooth.Treatments.Add(new TxChartTreatment(plan, code, procCode));
                }
            }

            foreach (var tooth in data.Teeth)
                tooth.Highlighted = _highlighted.Contains(tooth.ToothID);
            data.SelectedToothID = _highlighted.FirstOrDefault();
            TcData = data;
            ToothChartDataGenerated?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The chart data a TxEntry hands to the tooth chart: every tooth it draws.</summary>
    public class TxChartData : ToothChartData
    {
        private readonly Action<string> _toggleTooth;

        public TxChartData(Action<string> toggleTooth)
        {
            _toggleTooth = toggleTooth;
        }

        public List<TxChartTooth> Teeth { get; } = new List<TxChartTooth>();

        public override IEnumerable<ToothChartTooth> ChartTeeth { get { return Teeth; } }

        /// <summary>A tooth clicked on the chart is highlighted (or no longer) in the TxEntry the data came from.</summary>
        public override void ToggleTooth(string toothID)
        {
            _toggleTooth(toothID);
        }

        public TxChartTooth this[string toothID]
        {
            get { return Teeth.FirstOrDefault(x => x.ToothID == Normalize(toothID)); }
        }

        internal TxChartTooth GetOrAdd(string toothID)
        {
            string id = Normalize(toothID);
            if (id.Length == 0)
                return null;
            var tooth = this[id];
            if (tooth == null)
                Teeth.Add(tooth = new TxChartTooth(id));
            return tooth;
        }

        private static string Normalize(string toothID)
        {
            return (toothID ?? string.Empty).Trim().ToUpperInvariant();
        }
    }

    public class TxChartTooth : ToothChartTooth
    {
        public TxChartTooth(string toothID) : base(toothID)
        {
        }

        public List<TxChartTreatment> Treatments { get; } = new List<TxChartTreatment>();

        public override IEnumerable<ToothChartPainting> Paintings { get { return Treatments; } }
    }

    /// <summary>
    /// One treatment plotted on a tooth, painted as its procedure code says (paint type, graphic colour) on its
    /// surfaces; hatched while it is not completed or existing.
    /// </summary>
    public class TxChartTreatment : ToothChartPainting
    {
        private static readonly Dictionary<ToothSurfaces, ToothGroupType> SurfaceGroups = new Dictionary<ToothSurfaces, ToothGroupType>
        {
            { ToothSurfaces.Incisal, ToothGroupType.I }, { ToothSurfaces.Facial, ToothGroupType.F },
            { ToothSurfaces.Occlusal, ToothGroupType.O }, { ToothSurfaces.Lingual, ToothGroupType.L },
            { ToothSurfaces.Buccal, ToothGroupType.B }, { ToothSurfaces.Mesial, ToothGroupType.M },
            { ToothSurfaces.Distal, ToothGroupType.D }
        };

        public TxChartTreatment(ITDentalTreatmentPlan plan, string procedureCode, Insurance.TInsProcCode procCode)
        {
            TxNumber = plan.TxNumber;
            ProcedureCode = procedureCode;
            TxStatus = plan.TxStatus;
            Surfaces = (ToothSurfaces)(plan.TxSurface ?? 0);
            TxColor = plan.TxColor;
            PaintType = procCode != null ? procCode.PaintType : ToothPaintingType.None;
            base.Color = procCode != null ? procCode.GraphicColor : System.Drawing.Color.Empty;
            Groups.AddRange(SurfaceGroups.Where(x => Surfaces.HasFlag(x.Key)).Select(x => x.Value));
            Planned = !new[] { TxStatusENUM.STATUS_COMPLETED, TxStatusENUM.STATUS_EXISTING_IN_OFFICE, TxStatusENUM.STATUS_EXISTING_OUT_OF_OFFICE }.Contains((TxStatusENUM)plan.TxStatus);
        }

        public int TxNumber { get; private set; }
        public string ProcedureCode { get; private set; }
        public int TxStatus { get; private set; }
        public ToothSurfaces Surfaces { get; private set; }
        public string TxColor { get; private set; }
    }
}
