namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// A cabinet file as listed: its stored name, its thumbnail and its metadata, without the content.
    /// </summary>
    public class FileCabinetListing
    {
        public string Filename { get; set; }
        public byte[] Thumbnail { get; set; }
        public FileCabinetMetaData MetaData { get; set; } = new FileCabinetMetaData();
    }
}
