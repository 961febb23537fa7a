/*
 * Shapes the employee worked-hours report: one row per employee with role, shift count, hourly
 * wage, total hours and salary, plus per-shift rows with hours, gross wage and kilometers.
 */
using System;
using DalleRio.Application.Authorization.Roles;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport
{
    public class DataListViewModel
    {
        public Guid EmployeeId { get; set; }
        public string Name { get; set; }
        public ApplicationRoleTypes EmployeeType { get; set; }

        public int ShiftCount { get; set; }
        public decimal HourlyWage { get; set; }
        public decimal TotalWorkedHours { get; set; }
        public decimal Salary { get; set; }
        /// <summary>
        /// Flag for showing the per-shift table; Data is not initialized, so it is null unless set.
        /// </summary>
        public bool ShowSubDataTable { get; set; }
        public List<DataViewModel> Data { get; set; }
    }

    public class DataViewModel
    {
        public DateTime ShiftStart { get; set; }
        /// <summary>
        /// Nullable, so a shift with no end time can be represented.
        /// </summary>
        public DateTime? ShiftEnd { get; set; }
        public decimal WorkedHours { get; set; }
        public decimal BrutoWage { get; set; }
        public decimal KilometersDriven { get; set; }
    }
}
