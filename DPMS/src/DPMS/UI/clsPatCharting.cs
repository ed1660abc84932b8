/*
 * Holds the clinical charting view settings and the icon bar, and loads both from the current
 * clinical settings and the icon table when constructed. The setters track changes to the view
 * options, and Update writes every setting back to tClinicalSetting only if something changed.
 * Icons sit in an array indexed by their stored location and grown on demand by AddNewIcon, so the
 * array can have gaps and its length can exceed IconCount.
 */
using System;
using System.Linq;

namespace DPMS.UI
{
    public class clsPatCharting
    {
        /// <summary>
        /// Null until the first AddNewIcon call; GetIconName, GetIconValue and SetIconName need an
        /// index inside the grown array.
        /// </summary>
        private clsPatCharting.NewIcon[] Iconbar;

        private int mIconCount;

        private bool mInfoBarVisible;
        private bool mIconBarVisible;
        private bool mCustomizeVisible;

        private clsPatCharting.AlignType mViewAlign;
        private clsPatCharting.ChartType mViewChart;
        private mdlClinicalCharting.TabBoxType mViewTabBox;
        private mdlClinicalCharting.PatLevelViewFieldType mPatLevelViewField;

        /// <summary>
        /// The three alert settings have no setters here, so Update writes back the values loaded
        /// in the constructor.
        /// </summary>
        private int mAlertsNumberOfBlinks;

        private bool mAlertsSoundEnabled;

        /// <summary>
        /// Raised by the view setters and SetIconName but not by the constructor, so a freshly
        /// loaded object writes nothing on Update.
        /// </summary>
        private bool mChanged = false;

        public enum AlignType
        {
            ALIGN_NONE = 0,
            ALIGN_HORIZONTAL = 1,
            ALIGN_VERTICAL = 2
        }

        public enum ChartType
        {
            CHART_ICON,
            CHART_LIST
        }

        public struct NewIcon
        {
            public int iD;
            public string Name;
            public int Value;
            public int Location;
            public bool Deleted;
        }

        private string mAlertsWaveFile = "";

        public clsPatCharting()
        {
            DPMS.Business.Clinical.TClinicalSetting clinicalSetting = DPMS.Business.Clinical.TClinicalSetting.Current;
            // The stored integers are cast straight to the enum types without range checks, so an
            // unknown stored value becomes an enum value with no named member.
            this.mViewChart = (clsPatCharting.ChartType) clinicalSetting.SetViewChart;
            this.mViewAlign = (clsPatCharting.AlignType) clinicalSetting.SetViewAlign;
            this.mViewTabBox = (mdlClinicalCharting.TabBoxType) clinicalSetting.SetViewTabBox;
            this.mInfoBarVisible = clinicalSetting.SetInfoBarVisible;
            this.mIconBarVisible = clinicalSetting.SetIconBarVisible;
            this.mCustomizeVisible = clinicalSetting.SetCustomizeVisible;
            this.mPatLevelViewField = (mdlClinicalCharting.PatLevelViewFieldType) clinicalSetting.SetPatLevelViewField;
            this.mAlertsNumberOfBlinks = clinicalSetting.SetAlertsNumberOfBlinks;
            this.mAlertsWaveFile = clinicalSetting.SetAlertsWaveFile;
            this.mAlertsSoundEnabled = clinicalSetting.SetAlertsSoundEnabled;

            // load the icons from DB
            foreach (var treatmentIcon in DPMS.Business.Clinical.TClinicalIconList.GetAll())
            {
                // Only visible icons are loaded, each at its IconLocation; locations 0 and 4 give
                // an array of length 5 with IconCount 2 and default entries at 1 to 3 (null Name,
                // Value 0).
                if (treatmentIcon.IconVisible)
                {
                    // AddNewIcon writes a placeholder Name and Value first, and the lines below
                    // overwrite them with the stored icon's data.
                    this.AddNewIcon(treatmentIcon.IconLocation);
                    this.Iconbar[treatmentIcon.IconLocation].iD = treatmentIcon.IconID;
                    this.Iconbar[treatmentIcon.IconLocation].Name = treatmentIcon.IconName;
                    this.Iconbar[treatmentIcon.IconLocation].Value = treatmentIcon.IconValue;
                    // Deleted takes IconVisible, which is always true inside this branch.
                    this.Iconbar[treatmentIcon.IconLocation].Deleted = treatmentIcon.IconVisible;
                }
            }
        }
        public void AddNewIcon(int NewData)
        {

            // The array is grown to at least NewData+1 elements and never shrunk, so icons
            // loaded in any order keep their entries.
            LibSupport.RedimPreserve<NewIcon>(ref this.Iconbar, Math.Max(NewData + 1, this.Iconbar == null ? 0 : this.Iconbar.Length));
            // mIconCount goes up on every call, even when NewData already has an entry, so two
            // calls for one location count it twice.
            this.Iconbar[NewData].Location = NewData;
            this.Iconbar[NewData].Name = "New Icon";
            this.Iconbar[NewData].Value = 3;
            this.mIconCount++;


        }

        /// <summary>
        /// The count of AddNewIcon calls, or whatever was last assigned, not the array length; when
        /// locations have gaps, the highest index in use can be at or above IconCount.
        /// </summary>
        public int IconCount
        {
            set
            {
                this.mIconCount = value;
            }
            get
            {
                return this.mIconCount;
            }
        }

        public string GetIconName(int Index)
        {
            return this.Iconbar[Index].Name;
        }

        public int GetIconValue(int Index)
        {
            return this.Iconbar[Index].Value;
        }

        public void SetIconName(int Index, string NewName)
        {
            this.Iconbar[Index].Name = NewName;
            // Marks the object changed, but Update writes only tClinicalSetting columns, so a new
            // icon name stays in memory.
            this.mChanged = true;

        }

        public bool InfoBarVisible
        {
            set
            {
                if (this.mInfoBarVisible != value)
                {
                    this.mInfoBarVisible = value;
                    this.mChanged = true;
                }
            }
            get
            {

                return this.mInfoBarVisible;
            }
        }

        public bool IconBarVisible
        {
            set
            {
                if (this.mIconBarVisible != value)
                {
                    this.mIconBarVisible = value;
                    this.mChanged = true;
                }

            }
            get
            {
                return this.mIconBarVisible;
            }
        }

        public bool CustomizeVisible
        {
            set
            {
                if (this.mCustomizeVisible != value)
                {
                    this.mCustomizeVisible = value;
                    this.mChanged = true;
                }
            }
            get
            {
                return this.mCustomizeVisible;
            }
        }

        public clsPatCharting.AlignType ViewAlign
        {
            set
            {
                if (this.mViewAlign != value)
                {
                    this.mViewAlign = value;
                    this.mChanged = true;
                }
            }
            get
            {
                return this.mViewAlign;
            }
        }

        public clsPatCharting.ChartType ViewChart
        {
            set
            {
                if (this.mViewChart != value)
                {
                    this.mViewChart = value;
                    this.mChanged = true;
                }
            }
            get
            {
                return this.mViewChart;
            }
        }

        public mdlClinicalCharting.PatLevelViewFieldType PatLevelViewField
        {
            set
            {
                if (this.mPatLevelViewField != value)
                {
                    this.mPatLevelViewField = value;
                    this.mChanged = true;
                }
            }
            get
            {
                return this.mPatLevelViewField;
            }
        }

        public mdlClinicalCharting.TabBoxType ViewTabBox
        {
            set
            {
                if (this.mViewTabBox != value)
                {
                    this.mViewTabBox = value;
                    this.mChanged = true;
                }
            }
            get
            {
                return this.mViewTabBox;
            }
        }

        public void Update()
        {
            if (this.mChanged)
            {
                // No seek is done, so Edit applies to whichever record the recordset is positioned
                // on when it opens.
                DAO.Recordset rs = new DAO.Database().OpenRecordset("tClinicalSetting");
                var withBlock = rs;
                withBlock.Edit();
                // All ten settings are written each time, including unchanged ones, and mChanged
                // is not cleared afterwards, so a later Update writes them again.
                withBlock.Fields["SetViewChart"].Value = this.mViewChart;
                withBlock.Fields["SetViewAlign"].Value = this.mViewAlign;
                withBlock.Fields["SetViewTabBox"].Value = this.mViewTabBox;
                withBlock.Fields["SetInfoBarVisible"].Value = this.mInfoBarVisible;
                withBlock.Fields["SetIconBarVisible"].Value = this.mIconBarVisible;
                withBlock.Fields["SetCustomizeVisible"].Value = this.mCustomizeVisible;
                withBlock.Fields["SetPatLevelViewField"].Value = this.mPatLevelViewField;
                withBlock.Fields["SetAlertsNumberOfBlinks"].Value = this.mAlertsNumberOfBlinks;
                withBlock.Fields["SetAlertsWaveFile"].Value = this.mAlertsWaveFile;
                withBlock.Fields["SetAlertsSoundEnabled"].Value = this.mAlertsSoundEnabled;
                withBlock.Update(1, false);
                withBlock.Close();
            }
        }
    }
}
