namespace DPMS.UI
{
    /// <summary>
    /// What the personal screen's picture worker loads: the patient and the picture's page.
    /// </summary>
    public class workerPatImageModel
    {
        public int PatsNumber { get; set; }
        public int PageId { get; set; }
    }
}
