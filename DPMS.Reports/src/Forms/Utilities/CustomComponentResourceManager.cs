/*
 * Builds a component resource manager whose resource base name comes from the given string,
 * replacing the one derived from the type.
 */
using System.ComponentModel;

namespace DPMS.Reports.Forms.Utilities
{
	internal class CustomComponentResourceManager : ComponentResourceManager
	{
		public CustomComponentResourceManager(System.Type type, string resourceName) :
			base(type)
		{
			base.BaseNameField = resourceName;
		}
	}
}
