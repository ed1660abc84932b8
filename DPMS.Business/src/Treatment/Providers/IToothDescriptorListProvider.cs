using System.Collections.Generic;
using ToothCharting.Library.Interfaces;

namespace DPMS.Business.Treatment.Providers
{
	/// <summary>
	/// This interface represents something that can provide a 
	/// set of tooth descriptors, perhaps from a repository, perhaps 
	/// built on the fly.
	/// </summary>
	public interface IToothDescriptorListProvider
	{
		/// <summary>
		/// May be backed by a repository or built on the fly, so callers should not assume a fixed
		/// or cached set.
		/// </summary>
		IEnumerable<IToothDescriptor> GetDescriptors();
	}
}
