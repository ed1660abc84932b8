namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// MetaData is stored per file to allow for advanced functionality. However, these are essential versions going on because of the
    /// binding constraints with how the data of documents is meant to interact with the UI in this release. Consider versions for
    /// reference only so that when the UI can support richer modification of the documents, then this can enable more properties.
    ///     
    /// v1 -    simple
    ///             Title, Filename, Tags
    ///         
    /// </summary>
    public enum FileCabinetMetaDataVersion
    {
        /// <summary>
        /// The only version; v1 stores Title, Filename and Tags.
        /// </summary>
        v1
    }
}
