/*
 * Code-behind for a component that edits three Prinora choices through Blazor two-way binding.
 * Each parameter has a backing field and a matching Changed callback, and its setter stores a new
 * value and raises that callback to the parent. The two readonly lists give the markup every value
 * of each enum to offer as options.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Domain.Enums.Prinora;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio.Web.Components.Store.Setting.Prinora
{
    public class PrinoraOptionsBase : MudComponentBase
    {
        [Parameter] 
        public EmployeeCreationTypes EmployeeCreationType
        {
            get => _employeeCreationType;
            set
            {
                // Skipping equal values breaks the loop in which the parent echoes the value back
                // through this parameter and would otherwise raise the callback again.
                if (value == _employeeCreationType) return;
                _employeeCreationType = value;
                // The returned task is not awaited, so the setter returns before the parent's
                // handler completes.
                EmployeeCreationTypeChanged.InvokeAsync(value);
            }
        }

        [Parameter] 
        public EventCallback<EmployeeCreationTypes> EmployeeCreationTypeChanged { get; set; }

        [Parameter] 
        public EmployeeClockInAndOutTypes EmployeeClockInAndOutType
        {
            get => _employeeClockInAndOutType;
            set
            {
                if (value == _employeeClockInAndOutType) return;
                _employeeClockInAndOutType = value;
                EmployeeClockInAndOutTypeChanged.InvokeAsync(value);
            }
        }

        [Parameter]
        public EventCallback<EmployeeClockInAndOutTypes> EmployeeClockInAndOutTypeChanged { get; set; }

        [Parameter]
        public bool SendFinancialInfoToPrinora
        {
            get => _sendFinancialInfoToPrinora;
            set
            {
                if (value == _sendFinancialInfoToPrinora) return;
                _sendFinancialInfoToPrinora = value;
                SendFinancialInfoToPrinoraChanged.InvokeAsync(value);
            }
        }

        [Parameter]
        public EventCallback<bool> SendFinancialInfoToPrinoraChanged { get; set; }

        /// <summary>
        /// Must match the PrinoraSettings default so that an unbound component shows the same choice.
        /// </summary>
        private EmployeeCreationTypes _employeeCreationType = EmployeeCreationTypes.None;

        private EmployeeClockInAndOutTypes _employeeClockInAndOutType = EmployeeClockInAndOutTypes.None;

        /// <summary>
        /// Defaults to false, matching the default of the PrinoraSettings flag.
        /// </summary>
        private bool _sendFinancialInfoToPrinora;

        /// <summary>
        /// Enum.GetValues returns every defined value sorted by its underlying number rather than
        /// in declaration order, and the list is built once per component instance.
        /// </summary>
        protected readonly List<EmployeeCreationTypes> EmployeeCreationTypeList = System.Enum.GetValues(typeof(EmployeeCreationTypes)).Cast<EmployeeCreationTypes>().ToList();

        protected readonly List<EmployeeClockInAndOutTypes> EmployeeClockInAndOutTypeList = System.Enum.GetValues(typeof(EmployeeClockInAndOutTypes)).Cast<EmployeeClockInAndOutTypes>().ToList();
    }
}
