/*
 * A check being worked on: its ID, its number and the detail lines added to it. The lines are held
 * in a BindingList, so bound controls receive ListChanged when lines are added or removed.
 */
using DPMS.Business.Interfaces;
using System.ComponentModel;

namespace DPMS.Business.Insurance
{
    public interface IInsuranceCheck
    {
        int CheckID
        {
            get;
            set;
        }

        string CheckNumber
        {
            get;
            set;
        }

        BindingList<IInsuranceCheckDetail> DetailsAddedToChk
        {
            get;
            set;
        }
    }
}
