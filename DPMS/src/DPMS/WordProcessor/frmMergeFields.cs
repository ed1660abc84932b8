/*
 * A tool window lists merge fields in a tree whose rows carry a display name and a hidden value
 * key; category rows have a null key. Focusing a row copies its key into _objectValue. Insert or a
 * double-click hands that key to the owning frmEditor's AddMergeField, and Close shuts the window.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DPMS.WordProcessor
{
    public class frmMergeFields : Form
    {
        /// <summary>
        /// Last focused row; it stays null until the first focus change, which the double-click
        /// handler checks.
        /// </summary>
        TreeListNode node;
        // required designer variable
        System.ComponentModel.IContainer components = null;
        private SimpleButton btnInsert;
        /// <summary>
        /// Fields are appended in InitializeComponent; each field's parent is the position of its
        /// category node in append order, so adding a node shifts every later parent number.
        /// </summary>
        private TreeList treeListMergeFields;
        private TreeListColumn treeListColumn1;
        private SimpleButton btnCancel;
        private TreeListColumn treeListColumn2;
        /// <summary>
        /// Starts empty, so pressing Insert before any field row is focused passes an empty string
        /// to AddMergeField.
        /// </summary>
        private string _objectValue = string.Empty;
        private LabelControl lblName;

        public frmMergeFields()
        {
            InitializeComponent();
        }


        #region Main Form Objects
        /// <summary>
        /// Requires the dialog to be shown with a frmEditor as Owner; the dialog stays open for
        /// further inserts.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            ((Owner as frmEditor)).AddMergeField(_objectValue);
        }

        private void treeListMergeFields_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a category row, or before any row was focused, inserts nothing;
            // otherwise the key saved at focus time is used.
            if (node == null || node.GetValue("ObjectValue") == null)
            {
                return;
            }
            ((Owner as frmEditor)).AddMergeField(_objectValue);
        }

        private void treeListMergeFields_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            node = e.Node;
            // Category nodes carry no ObjectValue, so focusing one keeps the last field chosen.
            if(node.GetValue("ObjectValue") != null)
            {
                _objectValue = node.GetValue("ObjectValue").ToString();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // releases its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnInsert = new SimpleButton();
            this.treeListMergeFields = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.treeListColumn2 = new TreeListColumn();
            this.btnCancel = new SimpleButton();
            this.lblName = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMergeFields)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnInsert.Location = new System.Drawing.Point(205, 448);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // treeListMergeFields
            // 
            this.treeListMergeFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListMergeFields.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeListMergeFields.CustomizationFormBounds = new System.Drawing.Rectangle(130, 474, 208, 168);
            this.treeListMergeFields.Location = new System.Drawing.Point(12, 37);
            this.treeListMergeFields.Name = "treeListMergeFields";
            this.treeListMergeFields.BeginUnboundLoad();
            this.treeListMergeFields.AppendNode(new object[] {
            "Common Fields",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Date (1/1/2000)",
            "currentDate"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Date (January 1, 2000)",
            "currentDate_Month_Day_Year"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Date (Monday, January 1 2000)",
            "currentDate_Day_Month_Year"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Time",
            "currentTime"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Page",
            "currentPage"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Page n of n",
            "pageNofN"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Total Number of Pages",
            "totalNumberOfPages"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "her/his",
            "herhis"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "he/she",
            "shehe"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "her/him",
            "himher"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Her/His",
            "HerHis"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "He/She",
            "SheHe"}, 0);
            this.treeListMergeFields.AppendNode(new object[] {
            "Office Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Name",
            "officeName"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "Address Line 1",
            "officeAddressLine1"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "Address Line 2",
            "officeAddressLine2"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "City",
            "officeCity"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "State",
            "officeState"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "Zip",
            "officeZip"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "Phone Number",
            "officePhoneNumber"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "Office Logo",
            "officeLogo"}, 13);
            this.treeListMergeFields.AppendNode(new object[] {
            "Full Addresses",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Full Patient Address",
            "fullPatientAddress"}, 22);
            this.treeListMergeFields.AppendNode(new object[] {
            "Full Billing Party Address",
            "fullBillingPartyAddress"}, 22);
            this.treeListMergeFields.AppendNode(new object[] {
            "Full Office Address",
            "fullOfficeAddress"}, 22);
            this.treeListMergeFields.AppendNode(new object[] {
            "Full Office Address w/ Phone Number",
            "fullOfficeAddressWithPhoneNumber"}, 22);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Personal Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Title",
            "patientTitle"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient First Name",
            "patientFirstName"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Middle Name",
            "patientMiddleName"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Last Name",
            "patientLastName"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Nickname",
            "patientNickname"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Address Line 1",
            "patientAddressLine1"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Address Line 2",
            "patientAddressLine2"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient City",
            "patientCity"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient State",
            "patientState"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Zip",
            "patientZip"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Home Phone",
            "patientHomePhone"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Work Phone",
            "patientWorkPhone"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Cell Phone",
            "patientCellPhone"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Birth Date",
            "patientBirthDate"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Birth Month",
            "patientBirthMonth"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Birth Day",
            "patientBirthDay"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Birth Year",
            "patientBirthYear"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Age",
            "patientAge"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Chart Number",
            "patientChartNumber"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Picture",
            "patientPicture"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Gender",
            "patientGender"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Driver License",
            "patientDriverLicense"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Email Address",
            "patientEmailAddress"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient’s Doctor ",
            "patientsDoctor"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Title",
            "billingPartyTitle"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party First Name",
            "billingPartyFirstName"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Last name",
            "billingPartyLastName"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Address Line 1",
            "billingPartyAddressLine1"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Address Line 2",
            "billingPartyAddressLine2"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party City",
            "billingPartyCity"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party State",
            "billingPartyState"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Zip",
            "billingPartyZip"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Home Phone",
            "billingPartyHomePhone"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Work Phone",
            "billingPartyWorkPhone"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Cell Phone",
            "billingPartyCellPhone"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Driver License",
            "billingPartyDriverLicense"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Billing Party Email Address",
            "billingPartyEmailAddress"}, 27);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Financial Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Family Acct Balance Due Now",
            "balanceDueNowFamily"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Balance (Family)",
            "balanceCurrentFamily"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "30 Day Balance (Family)",
            "dayBalance30Family"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "60 Day Balance (Family)",
            "dayBalance60Family"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "90 Day Balance (Family)",
            "dayBalance90Family"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "120+ Balance (Family)",
            "dayBalance120Family"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Balance Due Now",
            "balanceDueNow"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "Current Balance (Patient)",
            "balanceCurrent"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "30 Day Balance (Patient)",
            "dayBalance30"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "60 Day Balance (Patient)",
            "dayBalance60"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "90 Day Balance (Patient)",
            "dayBalance90"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "120+ Day Balance (Patient)",
            "dayBalance120"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "Last Payment Date",
            "lastPaymentDate"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "Last Payment Amount",
            "lastPaymentAmount"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "NSF Check Date (Original Pymt)",
            "nsfCheckDateOriginalPymt"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "NSF Date",
            "nsfDate"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "NSF Check Number",
            "nsfCheckNumber"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "NSF Check Amount",
            "nsfCheckAmount"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "NSF Charge Amount",
            "nsfChargeAmount"}, 65);
            this.treeListMergeFields.AppendNode(new object[] {
            "Patient Appointment Info",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Next Appointment Date",
            "nextAppointmentDate"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Next Appointment Time",
            "nextAppointmentTime"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Date of First Kept Appointment",
            "dateOfFirstKept"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Date of Last Kept Appointment",
            "dateOfLastKept"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Recall Date",
            "RecallDate"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Needs Appointment Date",
            "needsAppointmentDate"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Needs Appointment Reason",
            "needsApptReason"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Needs Appointment Doctor",
            "needsApptDoctor"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Needs Appointment Type",
            "needsAppointmentType"}, 85);
            this.treeListMergeFields.AppendNode(new object[] {
            "Primary Insurance Company Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Name (Primary)",
            "insuranceCarrierName"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Address Line1 (Primary)",
            "insuranceCarrierAddressLine1"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Address LIne2 (Primary)",
            "insuranceCarrierAddressLine2"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier City (Primary)",
            "insuranceCarrierCity"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier State (Primary)",
            "insuranceCarrierState"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Zip (Primary)",
            "insuranceCarrierZip"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Phone (Primary)",
            "insuranceCarrierPhone"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Extension (Primary)",
            "insuranceCarrierExtension"}, 95);
            this.treeListMergeFields.AppendNode(new object[] {
            "Primary Insurance Policy Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber First Name (Primary)",
            "employeeSubscriberFirstName"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Middle Initial (Primary)",
            "employeeSubscriberMiddleInitial"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Last Name (Primary)",
            "employeeSubscriberLastName"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Address Line1 (Primary)",
            "employeeSubscriberAddressLine1"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Address Line2 (Primary)",
            "employeeSubscriberAddressLine2"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber City (Primary)",
            "employeeSubscriberCity"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber State (Primary)",
            "employeeSubscriberState"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Zip (Primary)",
            "employeeSubscriberZip"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Phone (Primary)",
            "employeeSubscriberPhone"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Extension (Primary)",
            "employeeSubscriberExtension"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber ID# (Primary)",
            "employeeSubscriberID"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Relationship to Patient (Primary)",
            "employeeSubscriberRelationshipToPatient"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Name (Primary)",
            "employerName"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Address Line1 (Primary)",
            "employerAddressLine1"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Address Line2 (Primary)",
            "employerAddressLine2"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer City (Primary)",
            "employerCity"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer State (Primary)",
            "employerState"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Zip (Primary)",
            "employerZip"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Phone (Primary)",
            "employerPhone"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer  Extension (Primary)",
            "employerExtension"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Group Name (Primary)",
            "groupName"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Group Number (Primary)",
            "groupNumber"}, 104);
            this.treeListMergeFields.AppendNode(new object[] {
            "Secondary Insurance Company Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Name (Secondary)",
            "SecondaryInsuranceCarrierName"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Address Line1 (Secondary)",
            "SecondaryInsuranceCarrierAddressLine1"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Address LIne2 (Secondary)",
            "SecondaryInsuranceCarrierAddressLine2"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier City (Secondary)",
            "SecondaryInsuranceCarrierCity"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier State (Secondary)",
            "SecondaryInsuranceCarrierState"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Zip (Secondary)",
            "SecondaryInsuranceCarrierZip"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Phone (Secondary)",
            "SecondaryInsuranceCarrierPhone"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Insurance Carrier Extension (Secondary)",
            "SecondaryInsuranceCarrierExtension"}, 127);
            this.treeListMergeFields.AppendNode(new object[] {
            "Secondary Insurance Policy Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber First Name (Secondary)",
            "SecondaryEmployeeSubscriberFirstName"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Middle Initial (Secondary)",
            "SecondaryEmployeeSubscriberMiddleInitial"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Last Name (Secondary)",
            "SecondaryEmployeeSubscriberLastName"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Address Line1 (Secondary)",
            "SecondaryEmployeeSubscriberAddressLine1"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Address Line2 (Secondary)",
            "SecondaryEmployeeSubscriberAddressLine2"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber City (Secondary)",
            "SecondaryEmployeeSubscriberCity"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber State (Secondary)",
            "SecondaryEmployeeSubscriberState"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Zip (Secondary)",
            "SecondaryEmployeeSubscriberZip"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Phone (Secondary)",
            "SecondaryEmployeeSubscriberPhone"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Extension (Secondary)",
            "SecondaryEmployeeSubscriberExtension"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber ID# (Secondary)",
            "SecondaryEmployeeSubscriberID"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employee/Subscriber Relationship to Patient (Secondary)",
            "SecondaryEmployeeSubscriberRelationshipToPatient"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Name (Secondary)",
            "SecondaryEmployerName"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Address Line1 (Secondary)",
            "SecondaryEmployerAddressLine1"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Address Line2 (Secondary)",
            "SecondaryEmployerAddressLine2"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer City (Secondary)",
            "SecondaryEmployerCity"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer State (Secondary)",
            "SecondaryEmployerState"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Zip (Secondary)",
            "SecondaryEmployeeZip"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer Phone (Secondary)",
            "SecondaryEmployerPhone"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Employer  Extension (Secondary)",
            "SecondaryEmployerExtension"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Group Name (Secondary)",
            "SecondaryGroupName"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Group Number (Secondary)",
            "SecondaryGroupNumber"}, 136);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referral Information",
            null}, -1);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referred By Type",
            "referredByType"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referred By Name",
            "referredByName"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referred By Detail",
            "referredByDetail"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Title",
            "referringDoctorTitle"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor First Name",
            "referringDoctorFirstName"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Middle Initial",
            "referringDoctorMiddleInitial"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Last Name",
            "referringDoctorLastName"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Clinic Name",
            "referringDoctorClinicName"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Address 1",
            "referringDoctorAddress1"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Address 2",
            "referringDoctorAddress2"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor City",
            "referringDoctorCity"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor State",
            "referringDoctorState"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Zip",
            "referringDoctorZip"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Phone",
            "referringDoctorPhone"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Doctor Extension",
            "referringDoctorExtension"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient First Name",
            "referringPatientFirstName"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient Last Name",
            "referringPatientLastName"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient Address 1",
            "referringPatientAddress1"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient Address 2",
            "referringPatientAddress2"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient City",
            "referringPatientCity"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient State",
            "referringPatientState"}, 159);
            this.treeListMergeFields.AppendNode(new object[] {
            "Referring Patient Zip",
            "referringPatientZip"}, 159);
            this.treeListMergeFields.EndUnboundLoad();
            this.treeListMergeFields.OptionsBehavior.Editable = false;
            this.treeListMergeFields.OptionsBehavior.ResizeNodes = false;
            this.treeListMergeFields.OptionsLayout.AddNewColumns = false;
            this.treeListMergeFields.OptionsView.ShowColumns = false;
            this.treeListMergeFields.OptionsView.ShowHorzLines = false;
            this.treeListMergeFields.OptionsView.ShowIndicator = false;
            this.treeListMergeFields.OptionsView.ShowVertLines = false;
            this.treeListMergeFields.Size = new System.Drawing.Size(268, 396);
            this.treeListMergeFields.TabIndex = 2;
            this.treeListMergeFields.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeListMergeFields_FocusedNodeChanged);
            this.treeListMergeFields.DoubleClick += new System.EventHandler(this.treeListMergeFields_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "ObjectName";
            this.treeListColumn1.FieldName = "ObjectName";
            this.treeListColumn1.MinWidth = 88;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 250;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "ObjectValue";
            this.treeListColumn2.FieldName = "ObjectValue";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnCancel.Location = new System.Drawing.Point(124, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(17, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(73, 13);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Available Fields";
            // 
            // frmMergeFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 483);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.treeListMergeFields);
            this.Controls.Add(this.btnInsert);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 900);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 38);
            this.Name = "frmMergeFields";
            this.ShowIcon = false;
            this.Text = "Data Dictionary";
            ((System.ComponentModel.ISupportInitialize)(this.treeListMergeFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
