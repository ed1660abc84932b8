/*
 * Two plain data holders with enabled flags: a recall entry with ID, type and description, and a
 * treatment entry with procedure code, tooth, surface and number.
 */
namespace DPMS.UI.HelperClasses
{
    internal class DentalRecall
	{
		public bool Enabled { get; set; }
		public string DentalRecallDesc { get; set; }
		public int DentalRecallID { get; set; }
		public int DentalRecallType { get; set; }
	}

	internal class DentalTX
	{
		public bool Enabled { get; set; }
		public string ProcedureCode { get; set; }
		public string Tooth { get; set; }
		public string Surface { get; set; }
		public string Description { get; set; }
		public string TxNumber { get; set; }
	}
}
