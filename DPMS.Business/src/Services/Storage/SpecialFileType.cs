namespace DPMS.Business.Services.Storage
{
	/// <summary>
	/// None is 0, the default.
	/// </summary>
	public enum SpecialFileType
	{
		None = 0,
		Statements,
		// Inferred: another spelling of None used by callers.
		NONE = None
	}
}
