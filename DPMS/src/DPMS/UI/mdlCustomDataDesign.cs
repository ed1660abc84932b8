/*
 * Defines the codes used by custom data design entries and computes the next free ID or display
 * order for a new entry. The two ID helpers seek the last primary key below a per-office bound, in
 * tCustomDataDesign or tCustomDataOptions, and add one. GetNextFieldOrder takes the table-wide
 * maximum OrderIndex and adds one. Each call opens its own Database and closes its recordset
 * before returning.
 */
using DAO;

namespace DPMS.UI
{
	public sealed class mdlCustomDataDesign
	{
        public enum CustomFeatureType
        {
            CUSTOM_FEATURE_NEW_PAT_QUESTIONNAIRES = 1
        }

        public enum CustomFieldType
        {
            CUSTOM_FIELD_QUESTION = 0,
            CUSTOM_FIELD_PROMPT = 1,
            CUSTOM_FIELD_DELETED = 2
        }

        public enum PromptStatus
        {
            PROMPT_STATUS_ADD = 0,
            PROMPT_STATUS_EDIT = 1
        }
        public enum QuestAnswerAlign
        {
            ALIGN_QA_VERTICAL = 0,
            ALIGN_QA_HORIZONTAL = 1,
            ALIGN_QA_FREE_FORM = 2
        }

        /// <summary>
        /// Numbering starts at 1, unlike the field-type, prompt-status and alignment enums, which
        /// start at 0.
        /// </summary>
        public enum CustomDataType
        {
            CUSTOM_DATA_TYPE_NONE = 1,
            CUSTOM_DATA_TYPE_TEXT = 2,
            CUSTOM_DATA_TYPE_COMBO_BOX = 3,
            CUSTOM_DATA_TYPE_YES_NO = 4,
            CUSTOM_DATA_TYPE_MULTIPLE_CHOICE = 5,
            CUSTOM_DATA_TYPE_CHECK_BOX = 6,
            CUSTOM_DATA_TYPE_DATE = 7
        }

        public enum CustomDataTypeYesNo
        {
            CUSTOM_DATA_TYPE_YES = 1,
            CUSTOM_DATA_TYPE_NO = 2
        }

        /// <summary>
        /// The highest key below the office id plus "999999", plus one; the office id itself when
        /// no key sorts below that bound.
        /// </summary>
        public static string GetNextCustomFieldID()
		{
			string functionReturnValue = null;

            Database db = new Database();

            // Opened by table name, because a DAO index Seek works only on a table-type recordset.
            Recordset rs = db.OpenRecordset("tCustomDataDesign");
            
            rs.Index = "PrimaryKey";
            // With the "<" comparison, the seek finds the last key in index order that sorts below
            // the bound.
            rs.Seek("<", Global.OfficeID + "999999");
                

			if (rs.NoMatch)
			{
				// No key sorts below the bound, so the bare office id is returned as the ID.
				functionReturnValue = Global.OfficeID;

			}
			else
			{
				// For example, office "12" and a highest FieldID of 12000041 below "12999999"
				// return "12000042". Convert.ToInt64 throws if the field value is not numeric.
				functionReturnValue = System.Convert.ToString(System.Convert.ToInt64(rs.Fields["FieldID"].Value) + 1);

			}

			rs.Close();

			return functionReturnValue;
		}

		public static int GetNextFieldOrder()
		{
			int functionReturnValue = 0;

			string strSQL = null;
			Recordset rs;

            // The maximum is taken over every row in the table, with no office filter.
            strSQL = "SELECT Max(OrderIndex) AS FO FROM tCustomDataDesign";
            Database db = new Database();
            rs = db.OpenRecordset(strSQL);

            // Max returns null on an empty table, so the first order is 1. Otherwise the result is
            // the maximum plus one; for example, 7 gives 8.
            if (rs.Fields["FO"].Value != System.DBNull.Value)
			{
				functionReturnValue = System.Convert.ToInt32(rs.Fields["FO"].Value) + 1;

			}
			else
			{
				functionReturnValue = 1;

			}

			rs.Close();
			rs = null;

			return functionReturnValue;
		}

        /// <summary>
        /// Same seek and return as GetNextCustomFieldID, but on tCustomDataOptions.
        /// </summary>
        public static string GetNextCustomOptionID()
        {
            string functionReturnValue = null;

            Database db = new Database();
            Recordset rs = db.OpenRecordset("tCustomDataOptions");

            rs.Index = "PrimaryKey";
            // Same bound and seek direction as for field IDs, but on the options table's primary
            // key.
            rs.Seek("<", Global.OfficeID + "999999");

            

            if (rs.NoMatch)
            {
                functionReturnValue = Global.OfficeID;

            }
            else
            {
                // The found OptionID plus one, returned as a decimal string; for example, 12000009
                // gives "12000010".
                functionReturnValue = System.Convert.ToString(System.Convert.ToInt64(rs.Fields["OptionID"].Value) + 1);

            }

            rs.Close();

            return functionReturnValue;
        }
    }
}
