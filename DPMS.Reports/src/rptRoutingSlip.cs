namespace DPMS.Reports
{
    using System.Data;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The routing slip, the master report of rptRoutingSlipInsurance: one slip per row of the first table
    /// of its data set (each row names its patient by PatsNumber), and in it the insurance subreport
    /// (xrsInsurance), which takes that patient's coverage rows from table 5 of the same data set. The
    /// data set is the caller's; only these two tables are read here.
    /// </summary>
    public class rptRoutingSlip : XtraReport
    {
        public DataSet ds;

        public rptRoutingSlip(DataSet ds)
        {
            this.ds = ds;
            this.DataSource = ds.Tables[0];
            DetailBand detail = new DetailBand { HeightF = 60f };
            detail.Controls.Add(new XRSubreport { Name = "xrsInsurance", LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f), SizeF = new SizeF(770f, 60f), ReportSource = new rptRoutingSlipInsurance() });
            this.Bands.Add(detail);
        }
    }
}
