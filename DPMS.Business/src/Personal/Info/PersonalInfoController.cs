using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DPMS.Business.Financial;
using DPMS.Business.Personal.RecallNotification;
using DPMS.Business.Services;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Business.Personal.Info
{
    /// <summary>
    /// What the personal screen works through: the patient's PersonalInfo, the auto-draft picked in
    /// its grid, and the lists and actions of the screen.
    /// </summary>
    public class PersonalInfoController
    {
        public PersonalInfoController(int patsNumber)
        {
            PatsNumber = patsNumber;
            PersonalInfo = PersonalInfo.GetByPatientNumber(patsNumber);
        }

        public int PatsNumber { get; private set; }

        public PersonalInfo PersonalInfo { get; private set; }

        public TAutoDraftHeader SelectedAutoDraftHeader { get; set; }

        /// <summary>
        /// True when the patient and its bill party (when it has one) break no rule.
        /// </summary>
        public bool IsValid
        {
            get
            {
                var billParty = PersonalInfo.PatsBillParty;
                return PersonalInfo.CurrentPatient.IsValid && (billParty == null || billParty.IsValid);
            }
        }

        /// <summary>
        /// The auto-draft at the grid's row; a negative (group or new) row or one past the list
        /// selects none.
        /// </summary>
        public void SetSelectedAutoDraftHeader(int rowHandle)
        {
            var list = PersonalInfo.AutoDraftHeaderList;
            SelectedAutoDraftHeader = rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        /// <summary>
        /// A new auto-draft of the patient's family, active, not yet in the list.
        /// </summary>
        public TAutoDraftHeader AddNewAutoDraftHeader()
        {
            var header = TAutoDraftHeader.NewTAutoDraftHeader();
            header.AccountActive = true;
            if (PersonalInfo.PatsBillParty != null)
                header.BillPartyNumber = PersonalInfo.PatsBillParty.BillPartyNumber;
            return header;
        }

        /// <summary>
        /// A copy of the auto-draft at the list index to edit, so a cancelled edit leaves the list
        /// as it was.
        /// </summary>
        public TAutoDraftHeader EditAutoDraftHeader(int index)
        {
            return PersonalInfo.AutoDraftHeaderList[index].Clone();
        }

        /// <summary>
        /// The family: the bill party (keyed by its number) then each patient of it (keyed by the
        /// patient number), with their names.
        /// </summary>
        public List<KeyValuePair<int, string>> GetFamilyMember()
        {
            var result = new List<KeyValuePair<int, string>>();
            var billParty = PersonalInfo.PatsBillParty;
            if (billParty == null)
                return result;
            result.Add(new KeyValuePair<int, string>(billParty.BillPartyNumber, billParty.BillPartyNameFL));
            foreach (TPat member in PersonalInfo.PatsFamilyMemberList)
                result.Add(new KeyValuePair<int, string>(member.PatsNumber, member.NameFL));
            return result;
        }

        /// <summary>
        /// The recall options a patient can have, value and name.
        /// </summary>
        public List<KeyValuePair<int, string>> GetRecallOptionsList()
        {
            return RecallStrings.RecallOptionsStrings.Select(pair => new KeyValuePair<int, string>((int)pair.Key, pair.Value)).ToList();
        }

        /// <summary>
        /// Pre-registers the patient and its bill party with online services. The bill party's
        /// email and zip are required meanwhile; when they are missing nothing is sent.
        /// </summary>
        public async Task<bool> PreRegister()
        {
            var billParty = PersonalInfo.PatsBillParty;
            if (billParty == null)
                return false;
            billParty.IsPreRegistering = true;
            try
            {
                if (!billParty.IsValid)
                    return false;
                var service = ServiceLocator.ServiceProvider.GetService<IOnlineServicesService>();
                return await service.PreRegister(PersonalInfo.CurrentPatient, billParty);
            }
            finally
            {
                billParty.IsPreRegistering = false;
            }
        }
    }
}
