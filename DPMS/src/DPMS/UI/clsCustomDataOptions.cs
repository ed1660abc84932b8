/*
 * Holds one custom data option in memory and writes it to the tCustomDataOptions table through
 * DAO. Most setters compare the new value with the stored one and raise mDataChanged only on a
 * real change, and SavePrompt checks that flag before doing anything. SavePrompt then uses Status
 * to choose between inserting a new row, which gets a freshly generated OptionID, and editing the
 * existing row found by seeking OptionID on the primary key index. IsNew, Status, OptionNumber and
 * the DataChanged setter never raise the change flag.
 */
using System;

namespace DPMS.UI
{
    public class clsCustomDataOptions
    {
        /// <summary>
        /// IsNew is a plain flag; SavePrompt chooses insert or edit from Status, not from IsNew.
        /// </summary>
        public bool IsNew
        {
            get { return this.mIsNew; }
            set { this.mIsNew = value; }
        }

        public string OptionID
        {
            get { return this.mOptionID; }
            set
            {
                // The string fields start as "", and string.Compare treats "" and null as
                // different, so assigning null to an untouched option still raises mDataChanged.
                if (string.Compare(this.mOptionID, value) != 0)
                {
                    this.mOptionID = value;
                    this.mDataChanged = true;
                }
            }
        }

        public string FieldID
        {
            get { return this.mFieldID; }
            set
            {
                if (string.Compare(this.mFieldID, value) != 0)
                {
                    this.mFieldID = value;
                    this.mDataChanged = true;
                }
            }
        }

        public string OptionDesc
        {
            get { return this.mOptionDesc; }
            set { if (string.Compare(this.mOptionDesc, value) != 0)
                {
                    this.mOptionDesc = value;
                    this.mDataChanged = true;
                }
            }

        }

        public string PromptFieldID
        {
            get { return this.mPromptFieldID; }
                set { if (string.Compare(this.mPromptFieldID, value) != 0)
                {
                    this.mPromptFieldID = value;
                    this.mDataChanged = true;
                }
                    }
        }

        public string TriggerFieldID
        {
            get { return this.mTriggerFieldID; }
                set { if (string.Compare(this.mTriggerFieldID, value) != 0)
                {
                    this.mTriggerFieldID = value;
                    this.mDataChanged = true;
                }
                    }
        }

        /// <summary>
        /// The numeric and bool setters follow the same rule using !=, so setting the current value
        /// leaves mDataChanged untouched.
        /// </summary>
        public int TriggerAction
        {
            get { return this.mTriggerAction; }
                set { if (this.mTriggerAction != value)
                {
                    this.mTriggerAction = value;
                    this.mDataChanged = true;
                }
                    }
        }

        public bool Deleted
        {
            get { return this.mDeleted; }
                set { if (this.mDeleted != value)
                {
                    this.mDeleted = value;
                    this.mDataChanged = true;
                }
                    }
        }

        public string AliasTable
        {
            get { return this.mAliasTable; }
                set { if (string.Compare(this.mAliasTable, value) != 0)
                    {
                        this.mAliasTable = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        public string AliasField
        {
            get { return this.mAliasField; }
                set { if (string.Compare(this.mAliasField, value) != 0)
                    {
                        this.mAliasField = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        public string AliasValue
        {
            get { return this.mAliasValue; }
                set { if (string.Compare(this.mAliasValue, value) != 0)
                        {
                            this.mAliasValue = value;
                            this.mDataChanged = true;
                        }
                        }
        }

        public int AliasMaxLength
        {
            get { return this.mAliasMaxLength; }
                set { if (this.mAliasMaxLength != value)
                    {
                        this.mAliasMaxLength = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        public int ControlWidth
        {
            get { return this.mControlWidth; }
                set { if (this.mControlWidth != value)
                {
                    this.mControlWidth = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        public int ControlHeight
        {
            get { return this.mControlHeight; }
                set { if (this.mControlHeight != value)
                {
                    this.mControlHeight = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        public int ControlTop
        {
            get { return this.mControlTop; }
                set { if (this.mControlTop != value)
                { 
                    this.mControlTop = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        public int ControlLeft
        {
            get { return this.mControlLeft; }
                set { if (this.mControlLeft != value)
                    { 
                        this.mControlLeft = value;
                        this.mDataChanged = true;
                    }
                    }
        }

        /// <summary>
        /// This write-only setter skips the comparison and is the one way to clear the flag, since
        /// SavePrompt leaves it set after saving.
        /// </summary>
        public bool DataChanged
        {
            set { this.mDataChanged = value; }
        }

        /// <summary>
        /// Status is not change-tracked and must be ADD or EDIT before SavePrompt, because any
        /// other value makes the switch do nothing.
        /// </summary>
        public mdlCustomDataDesign.PromptStatus Status
        {
            get { return this.mStatus; }
                set { this.mStatus = value; }
        }

        /// <summary>
        /// OptionNumber is neither change-tracked nor written by either database method.
        /// </summary>
        public int OptionNumber
        {
            get { return this.mOptionNumber; }
                set { this.mOptionNumber = value; }
        }
        public void SavePrompt()
        {
            // Nothing is written unless a tracked property changed, so a new object with only
            // Status set saves nothing.
            if (mDataChanged)
            {
                switch (this.mStatus)
                {

                    case mdlCustomDataDesign.PromptStatus.PROMPT_STATUS_ADD:
                        this.AddNewPrompt();
                            break;

                    case mdlCustomDataDesign.PromptStatus.PROMPT_STATUS_EDIT:
                        this.EditPrompt();
                            break;

                }

            }
        }

        private void AddNewPrompt()
        {
            // Each save opens its own DAO.Database and recordset, and the recordset is closed at
            // the end.
            var database = new DAO.Database();

            // add new data to custom field options
            var rstCustomFieldOptions = database.OpenRecordset("tCustomDataOptions");
            rstCustomFieldOptions.AddNew();
            // The generated OptionID replaces any value set through the property, and because it
            // bypasses the setter it leaves mDataChanged alone; after saving, OptionID reports the
            // generated key.
            this.mOptionID = mdlCustomDataDesign.GetNextCustomOptionID();
            rstCustomFieldOptions.Fields["OptionID"].Value = this.mOptionID;
            // Apart from OptionID, these are the same columns EditPrompt updates; AliasMaxLength
            // and the Control size and position values are stored by neither method.
            rstCustomFieldOptions.Fields["FieldID"].Value = this.mFieldID;
            rstCustomFieldOptions.Fields["OptionDesc"].Value = this.mOptionDesc;
            rstCustomFieldOptions.Fields["PromptFieldID"].Value = this.mPromptFieldID;
            rstCustomFieldOptions.Fields["TriggerFieldID"].Value = this.mTriggerFieldID;
            rstCustomFieldOptions.Fields["TriggerAction"].Value = this.mTriggerAction;
            rstCustomFieldOptions.Fields["Deleted"].Value = this.mDeleted;
            rstCustomFieldOptions.Fields["AliasTable"].Value = this.mAliasTable;
            rstCustomFieldOptions.Fields["AliasField"].Value = this.mAliasField;
            rstCustomFieldOptions.Fields["AliasValue"].Value = this.mAliasValue;
            rstCustomFieldOptions.Update(1, false);
            rstCustomFieldOptions.Close();
        }

        private void EditPrompt()
        {
            var database = new DAO.Database();

            // edit data in custom field options
            var rstCustomFieldOptions = database.OpenRecordset("tCustomDataOptions");
            // Seek needs the PrimaryKey index selected first, and it finds the row whose key
            // equals mOptionID; the Edit below expects that row to exist.
            rstCustomFieldOptions.Index = "PrimaryKey";

            rstCustomFieldOptions.Seek("=", this.mOptionID);

            rstCustomFieldOptions.Edit();
            // OptionID is the lookup key and is not rewritten; the remaining columns match those
            // that AddNewPrompt fills.
            rstCustomFieldOptions.Fields["FieldID"].Value = this.mFieldID;
            rstCustomFieldOptions.Fields["OptionDesc"].Value = this.mOptionDesc;
            rstCustomFieldOptions.Fields["PromptFieldID"].Value = this.mPromptFieldID;
            rstCustomFieldOptions.Fields["TriggerFieldID"].Value = this.mTriggerFieldID;
            rstCustomFieldOptions.Fields["TriggerAction"].Value = this.mTriggerAction;
            rstCustomFieldOptions.Fields["Deleted"].Value = this.mDeleted;
            rstCustomFieldOptions.Fields["AliasTable"].Value = this.mAliasTable;
            rstCustomFieldOptions.Fields["AliasField"].Value = this.mAliasField;
            rstCustomFieldOptions.Fields["AliasValue"].Value = this.mAliasValue;
            rstCustomFieldOptions.Update(1, false);
            rstCustomFieldOptions.Close();
        }


         /// <summary>
         /// Every string field starts as an empty string rather than null, and the numeric and bool
         /// fields start at 0 and false.
         /// </summary>
         private string mOptionID = "";
        private string mFieldID = "";
        private string mOptionDesc = "";
        private string mPromptFieldID = "";
        private string mTriggerFieldID = "";
        private int mTriggerAction;
        private bool mDeleted;
        private string mAliasTable = "";
        private string mAliasField = "";
        private string mAliasValue = "";
        private int mAliasMaxLength;
        private int mControlWidth;
        private int mControlHeight;
        private int mControlTop;
        private int mControlLeft;

        // boolean value to tell if we are add a new option
        // or editting an old one
        private bool mIsNew;

        // boolean to tell if the option was changed (so we can
        // enable/disable a save button
        private bool mDataChanged;

        // Status variable for prompt need to save
        // Using ADD and EDIT command saving action
        private mdlCustomDataDesign.PromptStatus mStatus;

        // option number for prompt name
        // eg Field Prompt 1, Field Prompt 2
        private int mOptionNumber;
    }
    
}
