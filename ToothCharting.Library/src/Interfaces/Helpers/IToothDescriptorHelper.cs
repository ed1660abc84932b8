/*
 * Static queries over a sequence of tooth descriptors that match entries by tooth number string
 * and descriptor type.
 */
using System.Collections.Generic;
using System.Linq;

namespace ToothCharting.Library.Interfaces.Helpers
{
    public static class IToothDescriptorHelper
    {
        public static bool ToothIsMissingOrHidden(IEnumerable<IToothDescriptor> Movements, string ToothNum)
        {
            // True when any descriptor for the tooth is Missing or Hidden, and false for an empty
            // sequence.
            return Movements.Any(x => x.ToothNum == ToothNum && (x.DescriptorType == ToothDescriptorType.Missing || x.DescriptorType == ToothDescriptorType.Hidden));
        }

        public static float GetMovement(IEnumerable<IToothDescriptor> Movements, string ToothNum, ToothDescriptorType descriptorType)
        {
            // Only the first match counts, and no match returns 0, so a missing descriptor and a
            // zero movement look alike.
            IToothDescriptor td = Movements.FirstOrDefault(x => x.ToothNum == ToothNum && x.DescriptorType == descriptorType);
			if (td != null) {
				return td.Movement;
			}
			return 0f;
        }

        public static List<IToothDescriptor> GetHiddenTeeth(IEnumerable<IToothDescriptor> Movements)
        {
            return Movements.Where(x => x.DescriptorType == ToothDescriptorType.Hidden).ToList();
        }

    }
}
