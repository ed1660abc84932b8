/*
 * Works over three DAO tables for user-defined patient data. tPDFields holds field definitions,
 * each with a FieldDeleted flag and a FieldOrder position. tPDData holds values keyed by
 * PatsNumber and FieldID, and tPDcboAnswers holds the choices offered for combo-box fields. Query
 * text doubles single quotes, so a value containing an apostrophe is matched literally. Methods
 * that return a Recordset leave it open for the caller to close. The next-key helpers read the
 * current highest key and add one.
 */
using System;
using System.Collections.Generic;
using DAO;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Drawing;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    public sealed class mdlPatientDatabase
    {
        /// <summary>
        /// Returns true only when both the field-definition table and the data table have a
        /// RecordCount of zero; a single stored field or value makes it false.
        /// </summary>
        public static bool IsPatDBEmpty()
        {
            bool functionReturnValue = false;
            Recordset rsFields = null;
            Recordset rsData = null;

            rsFields = new Database().OpenRecordset("tPDFields");
            rsData = new Database().OpenRecordset("tPDData");
            if (rsFields.RecordCount == 0 && rsData.RecordCount == 0)
            {
                functionReturnValue = true;
            }
            else
            {
                functionReturnValue = false;
            }
            GetPDFields().Close();
            rsData.Close();
            rsData = null;
            return functionReturnValue;
        }
        /// <summary>
        /// Filters on FieldDeleted = 0, so soft-deleted fields are left out and live fields come
        /// back in display order.
        /// </summary>
        public static Recordset GetPDFields()
        {
            string Sql = "";
            Sql = "SELECT * FROM tPDFields WHERE FieldDeleted = 0 ORDER BY FieldOrder ";
            return new Database().OpenRecordset(Sql);
        }
        public static int GetPDNextFieldOrder()
        {
            int functionReturnValue = 0;
            string Sql = "";
            Recordset rs = null;

            // MAX over an empty table yields NULL, which the DBNull test below turns into a
            // starting order of 1; with a highest FieldOrder of 7 the result is 8.
            Sql = "SELECT Max(FieldOrder) AS FO FROM tPDFields ";
            rs = new Database().OpenRecordset(Sql);
            if (rs.Fields["FO"].Value != DBNull.Value)
            {
                functionReturnValue = Convert.ToInt32(rs.Fields["FO"].Value) + 1;
                rs.Close();
            }
            else
            {
                functionReturnValue = 1;
            }
            rs = null;
            return functionReturnValue;
        }
        public static Recordset GetPDPatient(string PatsNumber, string FieldID)
        {
            string Sql = "";
            Sql = "SELECT * FROM tPDData WHERE PatsNumber = '" + (PatsNumber ?? string.Empty).Replace("'", "''") + "' AND FieldID = '" + (FieldID ?? string.Empty).Replace("'", "''") + "' ";
            return new Database().OpenRecordset(Sql);
        }

        /// <summary>
        /// Fills the combo with the answers for FieldID and returns the index of the item whose
        /// text equals sData, or -1 when none does; if several match, the last one wins because the
        /// loop keeps overwriting the result.
        /// </summary>
        public static int PDPopCombo(System.Windows.Forms.ComboBox cbo, string FieldID, string sData)
        {
            int functionReturnValue = 0;
            int iIndex = 0;
            string Sql = "";
            Recordset rs = null;
            int iLength = 0;
            int iLongest = 100;

            functionReturnValue = -1;
            Sql = "SELECT * FROM tPDcboAnswers WHERE cboFieldID = '" + (FieldID ?? string.Empty).Replace("'", "''") + "' ";
            rs = new Database().OpenRecordset(Sql);
            if (!rs.NoMatch)
            {
                while (!rs.EOF)
                {
                    // Reading ends at the first row whose cboFieldID, as text, is not exactly
                    // FieldID, since String.Compare here is case-sensitive.
                    if (String.Compare(Convert.ToString(rs.Fields["cboFieldID"].Value), FieldID) != 0)
                    {
                        break;
                    }
                    iIndex = cbo.Items.Add(new clsComboBoxItem(Convert.ToInt32(rs.Fields["cboAnswerID"].Value),
                                      Convert.ToString(rs.Fields["cboAnswerText"].Value)));
                    cbo.DisplayMember = "Text";
                    if (String.Compare(Convert.ToString(rs.Fields["cboAnswerText"].Value), sData) == 0)
                    {
                        functionReturnValue = iIndex;
                    }
                    // The combo widens to the widest answer in the default font, never below 100
                    // pixels: answers measuring 80 and 140 give 140, while a single 60-pixel
                    // answer leaves 100.
                    iLength = TextRenderer.MeasureText(Convert.ToString(rs.Fields["cboAnswerText"].Value), System.Drawing.SystemFonts.DefaultFont).Width;
                    if (iLength > iLongest)
                    {
                        iLongest = iLength;
                    }
                    rs.MoveNext();
                }
                // When the query reports NoMatch, no items are added and the width is left
                // unchanged.
                cbo.Width = iLongest;
            }
            rs.Close();
            rs = null;
            return functionReturnValue;
        }
        /// <summary>
        /// Adds cboText as a new answer for the field when it is not blank and no answer exists
        /// with answerID; a null answerID is checked as ID 0. cboFieldID must parse as an integer
        /// or Convert.ToInt32 throws.
        /// </summary>
        public static void PDCheckComboValue(int? answerID, string cboText, string cboFieldID)
        {
            if (!string.IsNullOrWhiteSpace(cboText))
            {
                //selecteditem contains value
                if (!TPDcboAnswer.Exists(new TPDcboAnswerCriteria() { CboAnswerID = answerID.GetValueOrDefault() }))//answer not in database yet
                {
                    TPDcboAnswer answer = TPDcboAnswer.NewTPDcboAnswer();
                    answer.CboFieldID = Convert.ToInt32(cboFieldID);
                    answer.CboAnswerText = cboText;
                    answer.Save();
                }
            }
        }

        public static int GetNextPDcboAnswerID(string Office)
        {
            Recordset rs = null;
            int Result = 0;
            //Get Next PDcboAnswer ID for Given Office
            rs = new Database().OpenRecordset("tPDcboAnswers");
            rs.Index = "PrimaryKey";
            // With the PrimaryKey index, Seek "<" lands on the highest key below 99999999, so a
            // largest cboAnswerID of 1042 gives 1043; an empty table gives 1000.
            rs.Seek("<", 99999999);
            if (rs.NoMatch)
            {
                Result = 1000;
            }
            else
            {
                Result = Convert.ToInt32(rs.Fields["cboAnswerID"].Value) + 1;
            }
            rs.Close();
            rs = null;
            return Result;

        }
        public static string GetNextPDFieldID(string Office)
        {
            Recordset rs = null;
            string Result = "";
            //Get Next PDField ID for Given Office
            rs = new Database().OpenRecordset("tPDFields");
            rs.Index = "PrimaryKey";
            // Same highest-key search with a string bound; the found FieldID must parse as an
            // integer, so "57" yields "58". An empty table yields an empty string, not a first ID,
            // and callers must handle that.
            rs.Seek("<", "999999");
            if (rs.NoMatch)
            {
                Result = string.Empty;
            }
            else
            {
                Result = Convert.ToString(Convert.ToInt32(rs.Fields["FieldID"].Value) + 1);
            }
            rs.Close();
            rs = null;
            return Result;
        }
        /// <summary>
        /// Clears the list view's columns and reads rs through to EOF, so a caller reusing rs
        /// afterwards must reposition it.
        /// </summary>
        public static void LVPopulate(Recordset rs, System.Windows.Forms.ListView lvw)
        {
            int iTotal = 0;
            double[] MaxLen = null;
            int w = 0;
            iTotal = rs.Fields.Count;
            MaxLen = new double[iTotal + 1];
            w = lvw.Width;
            lvw.Columns.Clear();
            foreach (Field f in rs.Fields)
            {
                string name = f.columnName;
                int columnWidth = lvw.Width / iTotal;
            }
            if (!rs.EOF)
            {
                while (!rs.EOF)
                {
                    if (Information.IsNothing(rs.Fields[0].Value))
                    {
                        //ignore it
                        rs.MoveNext();
                    }
                    else
                    {
                        rs.MoveNext();
                    }
                }
            }

        }
    }
}
