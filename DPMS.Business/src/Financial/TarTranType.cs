using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Financial
{
    public class TarTranType
    {
        public static List<TarTranType> AllUsed()
        {
            var TarTranTypeList = new List<TarTranType>();

            // Keeps the order of TARSubTypeList.All; when several subtypes share an ARCode, the
            // first one's description wins.
            foreach (var ARCodeItem in TARSubTypeList.All)
            {
                // # exclusions:
                if (ARCodeItem.ARCode == 32 /* claims processing incoming */ ||
                    ARCodeItem.ARCode == 44 /* claims processing outgoing */ ||
                    ARCodeItem.ARCode == 88 /* Check in subtype */ ||
                    ARCodeItem.ARCode == 93 /* Check adjustment subtype */
                    )
                    continue;

                // Matches by exact, case-sensitive description, not by code.
                if (ARCodeItem.CodeDesc == "Credit Card Swipe Payment")
                    continue;

                // This is a linear lookup for each item, so cost grows with the square of the list
                // size.
                if (!TarTranTypeList.Any(x => x.ArCode == ARCodeItem.ARCode))
                {
                    // Create a new tran type with the ARCode & Description pair (so we only have 1 unqiue sub type #)
                    var TarTranTypeItem = new TarTranType()
                    {
                        ArCode = ARCodeItem.ARCode,
                        ArCodeDesc = ARCodeItem.CodeDesc
                    };

                    TarTranTypeList.Add(TarTranTypeItem);
                }
            }
            return TarTranTypeList;
        }

        public int ArCode { get; set; }
        public string ArCodeDesc { get; set; }

    }
}
