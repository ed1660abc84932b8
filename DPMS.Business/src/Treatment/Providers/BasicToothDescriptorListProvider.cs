/*
 * Serves a fixed set of tooth descriptors. The constructor copies the input into a new list, or
 * makes an empty list for null. GetDescriptors returns that same list on every call.
 */
using System.Collections.Generic;
using System.Linq;
using ToothCharting.Library.Interfaces;

namespace DPMS.Business.Treatment.Providers
{
	public class BasicToothDescriptorListProvider : IToothDescriptorListProvider
	{
		private List<IToothDescriptor> _Descriptors;
		public BasicToothDescriptorListProvider(IEnumerable<IToothDescriptor> descriptors)
		{
			if (descriptors == null)
			{
				_Descriptors = new List<IToothDescriptor>();
				return;
			}
			_Descriptors = descriptors.ToList();
		}
		public IEnumerable<IToothDescriptor> GetDescriptors()
		{
			return _Descriptors;
		}
	}
}
