/*
 * Wraps a tooth chart control and builds it lazily on first load or first data set. It switches
 * the chart to OpenGL drawing and re-raises the chart's click, double-click and info events as its
 * own events. OnLoad and SetTcData both go through Initialize, and the _IsInitialized flag makes
 * sure it runs only once. TxChartMode is read only during that single initialization.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DPMS.Controls.Charting
{
	public class TxEntryChart : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Guards Initialize so that InitializeComponent runs only once. A second run would create
        /// a new tcChart and subscribe the GLChart handlers a second time.
        /// </summary>
        private bool _IsInitialized;

        #region Event Declarations

		#region Info Happened Event
		public void OnInfoHappened(string info)
		{
			// With no subscribers the event field is null, so invoking it without this check would
			// throw.
			if (InfoHappened != null)
			{
				InfoHappened(this, info);
			}
		}
		public event EventHandler<string> InfoHappened;
		#endregion

		#region Chart Click Event
        private void OnChartClick(ToothCharting.Library.ToothChartClickArgs e)
		{
            if (ChartClick != null)
            {
                ChartClick(this, e);
            }
		}
        public event EventHandler<ToothCharting.Library.ToothChartClickArgs> ChartClick;
		#endregion

		#region Chart Double Click Event
        private void OnChartDoubleClick(ToothCharting.Library.ToothChartClickArgs e)
		{
            if (ChartDoubleClick != null)
            {
                ChartDoubleClick(this, e);
            }
		}
        public event EventHandler<ToothCharting.Library.ToothChartClickArgs> ChartDoubleClick;
		#endregion
        #endregion
        
        /// <summary>
        /// Read only inside Initialize, so the mode must be set before the control loads or
        /// SetTcData is first called; later changes never reach the chart.
        /// </summary>
        [System.ComponentModel.Category ("Behavior")]
        [System.ComponentModel.Description("Specifies which mode to start tx chart in")]
        public Mode TxChartMode { get; set; }

        
        #region Project Conversion Window Form Designer generated code

		/// <summary>
		/// Initializes a new instance of the <see cref="TxEntryChart"/> class.
		/// </summary>
		public TxEntryChart()
		{
				
		}

        /// <summary>
        /// Builds the chart before base.OnLoad raises Load, so Load handlers see a ready chart
        /// unless SetTcData already built it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!(this._IsInitialized))
            {
                this.Initialize();
            }
            base.OnLoad(e);
        }

        private void Initialize()
        {
            InitializeComponent();

            // The flag is set once InitializeComponent has created tcChart, ahead of the draw mode
            // and handler setup.
            this._IsInitialized = true;

            //setup the tooth chart for double-left-click capture
            this.tcChart.DrawMode = ToothCharting.Library.DrawingMode.OpenGL;
            // The designer sets GDIPlus; teeth are reset after switching to OpenGL here.
            this.tcChart.ResetTeeth();
            this.tcChart.GLChart.ToothChartClicked += new EventHandler<ToothCharting.Library.ToothChartClickArgs>(this.GLChart_ToothChartClicked);
            this.tcChart.GLChart.ToothChartDoubleClicked += new EventHandler<ToothCharting.Library.ToothChartClickArgs>(this.GLChart_ToothChartDoubleClicked);
            this.tcChart.GLChart.InfoHappened += new EventHandler<string>(this.GLChart_InfoHappened);
            // Mode defaults to TxEntry, its first member with value 0, so IsTxEntryMode is true
            // unless ToothChart was set beforehand.
            this.tcChart.GLChart.IsTxEntryMode = (this.TxChartMode == TxEntryChart.Mode.TxEntry);
        }

        private void GLChart_InfoHappened(object sender, string e)
        {
            this.OnInfoHappened(e);
        }

        /// <summary>
        /// May be called before the control loads; it initializes first so that tcChart exists to
        /// receive the data.
        /// </summary>
        public void SetTcData(ToothCharting.Library.ToothChartData tcData)
        {
            if (!(this._IsInitialized))
            {
                this.Initialize();
            }
            this.tcChart.SetTcData(tcData);
        }

        void GLChart_ToothChartClicked(object sender, ToothCharting.Library.ToothChartClickArgs e)
        {
            OnChartClick(e);
        }

        void GLChart_ToothChartDoubleClicked(object sender, ToothCharting.Library.ToothChartClickArgs e)
        {
            OnChartDoubleClick(e);
        }

        /// <summary>
        /// Takes the snapshot.
        /// </summary>
        /// <returns></returns>
        public Bitmap TakeSnapshot()
        {
            // tcChart exists only after OnLoad or SetTcData has run Initialize.
            return this.tcChart.GetBitmap();
        }

        /// <summary>
        /// Used to turn Treatment Entry Chart on/off
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Turns Treatment Entry Chart On
            /// </summary>
            TxEntry,
            /// <summary>
            /// Turns Treatment Entry Chart Off
            /// </summary>
            ToothChart
        }
		#region " Component Designer generated code "

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}		
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Window Form Designer
		//It can be modified using the Window Form Designer.  
		//Do not modify it using the code editor.
		private SparksToothChart.ToothChartWrapper tcChart;
		#endregion

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
            ToothCharting.Library.ToothChartData tncdtcData1 = new ToothCharting.Library.ToothChartData();
            this.tcChart = new SparksToothChart.ToothChartWrapper();
            this.SuspendLayout();
            // 
            // tcChart
            // 
            this.tcChart.AutoFinish = false;
            this.tcChart.ColorBackground = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(145)))), ((int)(((byte)(152)))));
            this.tcChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.tcChart.CursorTool = ToothCharting.Library.CursorTool.Pick;
            this.tcChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcChart.DrawMode = ToothCharting.Library.DrawingMode.GDIPlus;
            this.tcChart.Location = new System.Drawing.Point(0, 0);
            this.tcChart.Name = "tcChart";
            this.tcChart.PerioMode = false;
            this.tcChart.PreferredPixelFormatNumber = 0;
            this.tcChart.Size = new System.Drawing.Size(633, 510);
            this.tcChart.TabIndex = 0;
            tncdtcData1.SelectedToothID = null;
            tncdtcData1.SizeControl = new System.Drawing.Size(633, 510);
            this.tcChart.TcData = tncdtcData1;
            this.tcChart.UseHardware = false;
            // 
            // TxEntryChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcChart);
            this.DoubleBuffered = true;
            this.Name = "TxEntryChart";
            this.Size = new System.Drawing.Size(633, 510);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
