using System;

namespace Sirius2.WebCoverFlow
{
    /// <summary>
    /// Describes one employee read from employees.xml. EmployeeID is a number and the two dates
    /// are DateTime values; Photo is the picture path built from FirstName.
    /// </summary>
    public class Employee
    {
        public int EmployeeID { get; set; }
        public String Address { get; set; }
        public String City { get; set; }
        public String Country { get; set; }
        public String Extension { get; set; }
        public String FirstName { get; set; }
        public String HomePhone { get; set; }
        public String LastName { get; set; }
        public String Title { get; set; }
        public String TitleOfCourtesy { get; set; }
        public String PostalCode { get; set; }
        public String Notes { get; set; }
        public DateTime BirthDate { get; set; }
        public DateTime HireDate { get; set; }
        public String Photo { get; set; }
    }
}
