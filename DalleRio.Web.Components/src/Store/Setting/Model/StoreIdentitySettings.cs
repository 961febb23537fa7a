/*
 * Holds a store's auto-logout options, its four printer choices, its kitchen stations and its
 * flags for labels and receipts. Each printer property keeps the chosen Printer object and copies
 * its Id into the matching nullable Guid property, so the Id can be read or saved without the
 * object.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Settings;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class StoreIdentitySettings
    {
        private Printer _selectedCustomerPrinter;
        private Printer _selectedKitchenPrinter;
        private Printer _selectedLabelReceiptPrinter;
        private Printer _selectedDefaultPrinter;
        /// <summary>
        /// ForceAutoLogOutAfter and AutoLogOutAfter are separate properties, and nothing in this
        /// class links them.
        /// </summary>
        public bool ForceAutoLogOutAfter { get; set; }
        public int AutoLogOutAfter { get; set; }
        /// <summary>
        /// Assigning null also sets SelectedCustomerPrinterId to null. Setting the Id property
        /// directly does not change the stored Printer, so the two can differ when only the Id is
        /// assigned.
        /// </summary>
        public Printer SelectedCustomerPrinter
        {
            get
            {
                return _selectedCustomerPrinter;
            }
            set
            {
                _selectedCustomerPrinter = value;
                SelectedCustomerPrinterId = value?.Id;
            }
        }
        public Guid? SelectedCustomerPrinterId { get; set; }
        public Printer SelectedKitchenPrinter
        {
            get
            {
                return _selectedKitchenPrinter;
            }
            set
            {
                _selectedKitchenPrinter = value;
                SelectedKitchenPrinterId = value?.Id;
            }
        }
        public Guid? SelectedKitchenPrinterId { get; set; }
        public List<KitchenStation> KitchenStations { get; set; }

        public Printer SelectedLabelReceiptPrinter
        {
            get
            {
                return _selectedLabelReceiptPrinter;
            }
            set
            {
                _selectedLabelReceiptPrinter = value;
                SelectedLabelReceiptPrinterId = value?.Id;
            }
        }
        public Guid? SelectedLabelReceiptPrinterId { get; set; }
        public bool ShowChoicesOnTheLabels { get; set; }
        /// <summary>
        /// Works like the other printers: a new Printer replaces the stored Id, and null sets it to
        /// null.
        /// </summary>
        public Printer SelectedDefaultPrinter
        {
            get
            {
                return _selectedDefaultPrinter;
            }
            set
            {
                _selectedDefaultPrinter = value;
                SelectedDefaultPrinterId = value?.Id;
            }
        }
        public Guid? SelectedDefaultPrinterId { get; set; }
        public bool PrintGroupNamesInReceipts { get; set; }
    }
}
