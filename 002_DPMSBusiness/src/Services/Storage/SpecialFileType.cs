namespace DPMS.Business.Services.Storage
{
	/// <summary>
	/// None is 0, the default.
	/// </summary>
	public enum SpecialFileType
	{
		None = 0,
		Statements,
		NONE = None // inferred: the same value by the tooth chart's name
	}
}
