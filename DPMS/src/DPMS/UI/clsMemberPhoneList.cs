/*
 * Holds one member's name, number, phone, pager, fax and address values as strings, plus a
 * Selected flag, with no logic of its own; every auto-property starts as null, and Selected starts
 * as false.
 */
namespace DPMS.UI
{
    public class clsMemberPhoneList
    {
        public string PatsName { get; set; }

        public string PatsNumber { get; set; }

        public string PatsHomePhone { get; set; }

        public string PatsWorkPhone { get; set; }

        public string PatsCellPhone { get; set; }

        public string PatsWorkExt { get; set; }

        public string PatsConfirmation { get; set; }

        public string PatsPager { get; set; }

        public string PatsFax { get; set; }

        public string PatsAddress1 { get; set; }

        public string PatsAddress2 { get; set; }

        public string PatsCity { get; set; }
        public string PatsState { get; set; }

        public string PatsZip { get; set; }

        public bool Selected { get; set; }
    }
}
