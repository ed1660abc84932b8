/*
 * Works out, from the one credential passed in, which user rows and which user-level choices are
 * offered when maintaining users. GetUserList turns the credential's level or ID into a
 * TUserCriteria and fetches a TUserList through it. Options builds its list of level/description
 * pairs on first read and caches it in _options.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Data.SqlClient;

using DPMS.Business.Security;

namespace DPMS.Business.Maint
{
    /// <summary>
    /// MaintUsersHelper.<br/>
    /// Provides the users and user levels that the given credential may maintain.
    /// </summary>
    [Serializable()]
    public class MaintUsersHelper
    {
        #region Private fields
        private readonly Credential _crendential;
        private List<UserLevelOption> _options;
        #endregion

        #region Constructor

        public MaintUsersHelper(Credential credential)
        {
            this._crendential = credential;
        }
        #endregion

        #region Methods
        public TUserList GetUserList()
        {
            TUserCriteria clause = new TUserCriteria();

            // At the BUSINESS_ASSISTANT_4 level only the caller's own row is fetched. Any other
            // level fetches rows at or numerically above its own.
            if (_crendential.UserLevel == Userlevel.BUSINESS_ASSISTANT_4)
            {
                // WhereClause stays null here, so the criteria builds its WHERE text from the bag
                // entry for UserID.
                clause.UserID = _crendential.UserID;
            }
            else
            {
                // The WHERE text is supplied by hand, but the @UserLevel value still comes from
                // this bag entry when the query parameters are built. For example, a level value
                // of 3 matches rows with UserLevel 3, 4 and so on.
                clause.StateBag.Add("UserLevel", (int)_crendential.UserLevel);
                clause.WhereClause = "Where UserLevel > @UserLevel or UserLevel=@UserLevel";
            }
            return TUserList.Get(clause);
        }
        #endregion

        #region Options

        public List<UserLevelOption> Options
        {
            get
            {
                // A level that matches no branch leaves an empty list. That list is cached too and
                // is not rebuilt on later reads.
                if (_options == null)
                {
                    _options = new List<UserLevelOption>();
                    // Each branch adds its own level number up to 4, except the CARPENTER_0
                    // branch, which starts at 1.
                    if (_crendential.UserLevel == Userlevel.CARPENTER_0)
                    {
                        _options.Add(new UserLevelOption(1, "Auditor"));
                        _options.Add(new UserLevelOption(2, "Doctor"));
                        _options.Add(new UserLevelOption(3, "Manager"));
                        _options.Add(new UserLevelOption(4, "Business Assistant"));

                    }
                    else if (_crendential.UserLevel == Userlevel.DOCTOR_2)
                    {
                        _options.Add(new UserLevelOption(2, "Doctor"));
                        _options.Add(new UserLevelOption(3, "Manager"));
                        _options.Add(new UserLevelOption(4, "Business Assistant"));

                    }
                    else if (_crendential.UserLevel == Userlevel.MANAGER_3)
                    {
                        _options.Add(new UserLevelOption(3, "Manager"));
                        _options.Add(new UserLevelOption(4, "Business Assistant"));

                    }
                    else if (_crendential.UserLevel == Userlevel.BUSINESS_ASSISTANT_4)
                    {
                        _options.Add(new UserLevelOption(4, "Business Assistant"));
                    }
                }

                return _options;
            }
        }

        /// <summary>
        /// Pairs a numeric level with its display text. Its setters are public, so callers can
        /// change the cached entries.
        /// </summary>
        public class UserLevelOption
        {
            public int Level { get; set; }
            public string LevelDesc { get; set; }

            public UserLevelOption(int level, string levelDesc)
            {
                this.Level = level;
                this.LevelDesc = levelDesc;
            }
        }
        #endregion
    }
}
