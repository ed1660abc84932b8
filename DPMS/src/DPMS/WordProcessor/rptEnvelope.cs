using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace DPMS.WordProcessor
{
    /// <summary>
    /// A No. 10 business envelope (9.5 x 4.125 in, printed landscape): the return address in the
    /// top left corner, the delivery address in the middle.
    /// </summary>
    public class rptEnvelope : XtraReport
    {
        private DetailBand Detail;
        private XRLabel lblReturnAddress;
        private XRLabel lblDeliveryAddress;

        public rptEnvelope(string deliveryAddress, string returnAddress)
        {
            Detail = new DetailBand { HeightF = 412.5F };
            lblReturnAddress = new XRLabel
            {
                Name = "lblReturnAddress", Multiline = true, Text = returnAddress,
                LocationFloat = new DevExpress.Utils.PointFloat(25F, 25F), SizeF = new SizeF(325F, 100F),
            };
            lblDeliveryAddress = new XRLabel
            {
                Name = "lblDeliveryAddress", Multiline = true, Text = deliveryAddress,
                LocationFloat = new DevExpress.Utils.PointFloat(400F, 175F), SizeF = new SizeF(450F, 125F),
            };
            Detail.Controls.AddRange(new XRControl[] { lblReturnAddress, lblDeliveryAddress });
            Bands.AddRange(new Band[] { Detail });
            PaperKind = PaperKind.Custom;
            PageWidth = 412;
            PageHeight = 950;
            Landscape = true;
            Margins = new Margins(0, 0, 0, 0);
        }
    }
}
