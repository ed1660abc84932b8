namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// A cabinet file with its content.
    /// </summary>
    public class FileCabinetFile
    {
        public string Filename { get; set; }
        public byte[] Data { get; set; }
        public FileCabinetMetaData MetaData { get; set; } = new FileCabinetMetaData();
    }
}
