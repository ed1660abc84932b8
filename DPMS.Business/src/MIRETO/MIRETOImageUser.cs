/*
 * Plain data holder whose properties are all settable strings: identity, birth date, SSN, address
 * lines and an image path, with no validation.
 */
using System;

namespace DPMS.Business.MIRETO
{
    public class MIRETOImageUser
    {
        public String ID { get; set; }
        public String Name { get; set; }
        public String BirthDate { get; set; }
        public String SSN { get; set; }
        public String Street { get; set; }
        public String CityState { get; set; }
        public String ImagePath { get; set; }
    }
}
