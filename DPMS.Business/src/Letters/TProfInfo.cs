/*
 * Builds a flat list of professionals for selection, starting with a None entry numbered 0 and
 * then one entry per professional from TProfList.GetAllByProfClinicName, in the order that list
 * returns them. Get creates a throwaway instance only to use its list field, so each returned
 * entry carries its own empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace DPMS.Business.Letters
{
    [Serializable]
    public class TProfInfo
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int Number { get; set; }
        public string FullName { get; set; }
        public string ClinicName { get; set; }

        readonly List<TProfInfo> _ProfInfoList = new List<TProfInfo>();

        #region Get

        public static  List<TProfInfo> Get()
        {
            var profInfo = new TProfInfo();
            profInfo.BuildProfessionals();
            return profInfo._ProfInfoList;
        }

        private void BuildProfessionals()
        {
            TProfList profList = TProfList.GetAllByProfClinicName();

            // The None entry always comes first with Number 0, so the list offers it even when
            // there are no professionals.
            _ProfInfoList.Add(new TProfInfo()
                              {
                                  LastName = "None",
                                  FirstName = "",
                                  Number = 0,
                                  FullName = "",
                                  ClinicName = ""
                              }); // Add None option

            foreach (TProf prof in profList)
            {
                // The trimmed names are used only for this test. When both are blank, the entry
                // shows the clinic name alone. Otherwise FullName is last name, first name, a
                // colon and the clinic, so Doe, Jane and clinic North give "Doe Jane: North". The
                // stored names stay untrimmed.
                if ((prof.ProfLastName.Trim() + prof.ProfFirstName.Trim()).Length == 0)
                {
                    _ProfInfoList.Add(new TProfInfo()
                                      {
                                          LastName = prof.ProfLastName,
                                          FirstName = prof.ProfFirstName,
                                          Number = prof.ProfNumber,
                                          FullName = prof.ProfClinicName,
                                          ClinicName = prof.ProfClinicName
                                      });
                }
                else
                {
                    _ProfInfoList.Add(new TProfInfo()
                                      {
                                          LastName = prof.ProfLastName,
                                          FirstName = prof.ProfFirstName,
                                          Number = prof.ProfNumber,
                                          FullName = prof.ProfLastName +" "+ prof.ProfFirstName +": "+ prof.ProfClinicName,
                                          ClinicName = prof.ProfClinicName
                                      });
                }
            }
        }

        #endregion

    }
}
