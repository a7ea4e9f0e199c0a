namespace EmployeeInfo
{
    using System;

    /// <summary>
    /// Plain data holder with no validation: any string, including null or duplicates across
    /// instances, is accepted and stored as given.
    /// </summary>
    public class Employee
    {
        /// <summary>
        /// Fields start as empty strings so a fresh Employee returns "" rather than null until a
        /// setter runs.
        /// </summary>
        private string employeeID = string.Empty;
        private string employeeName = string.Empty;
        private string employeeType = string.Empty;
        private string employeeLocation = string.Empty;

        /// <summary>
        /// Intializes the Employee Class.
        /// Employee class helper class by have all the emplyee related fields like 
        /// EmployeeID, Name, Location, Type.
        /// </summary>
        public Employee()
        {
        }

        /// <summary>
        /// EmployeeID of an Employee.
        /// </summary>
        public string EmployeeID
        {
            get
            {
                return this.employeeID;
            }

            set
            {
                // Setters store the value unchanged, so assigning null replaces the empty default
                // and the getter then returns null.
                this.employeeID = value;
            }
        }

        /// <summary>
        /// EmployeeLocation.
        /// </summary>
        public string EmployeeLocation
        {
            get
            {
                return this.employeeLocation;
            }

            set
            {
                this.employeeLocation = value;
            }
        }

        /// <summary>
        /// EmployeeType
        /// </summary>
        public string EmployeeType
        {
            get
            {
                return this.employeeType;
            }

            set
            {
                this.employeeType = value;
            }
        }

        /// <summary>
        /// EmployeeName
        /// </summary>
        public string EmployeeName
        {
            get
            {
                return this.employeeName;
            }

            set
            {
                this.employeeName = value;
            }
        }
    }
}
