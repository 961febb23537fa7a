#pragma warning disable 1591

namespace DalleRio.Application.Localization.LanguageResources
{
    using System;


    /// <summary>
    ///   Indeholder strengt typede ressource strenge til opslag osv.
    /// </summary>
    // Denne klasse blev autogenereret af klassen StronglyTypedResourceBuilder
    // via et værktøj som ResGen eller Visual Studio.
    // For at føje eller fjerne et medlem skal du redigere .ResX-filen og derefter gen-køre ResGen
    // med /str-indstillingen eller genopbygge dit VS-projekt.
    public partial class Global
    {
        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Fejl i TSS. Indsæt venligst USB-stik og/eller genstart print.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_CustomerTicketService_TSSError
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.CustomerTicketService.TSSError" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til TSS: QR-kode ikke tilgængelig. Indsæt venligst USB-stik og/eller genstart print.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_CustomerTicketService_TSSQrNotAvailable
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.CustomerTicketService.TSSQrNotAvailable" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Mængde.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_Amount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.Amount" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kurér.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_Courier
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.Courier" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Dato:.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_Date
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.Date" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Leder:.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_Manager
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.Manager" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Ændring.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_Mutation
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.Mutation" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til betalingskurer.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_PaymentCourier
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.PaymentCourier" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Opgørsel.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_ReportTitle
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.ReportTitle" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Skift-slut ved.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_ShiftEnd
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.ShiftEnd" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Skift-start ved.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_ShiftStart
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.ShiftStart" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Leders underskrift.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_SignatureManager
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.SignatureManager" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Samlet mængde.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_TotalAmount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.TotalAmount" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tur:.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_EndOfShiftTicketService_Trip
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.EndOfShiftTicketService.Trip" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Adresse.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_Address
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.Address" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til SÅSNART SOM MULIGT.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_ASAP
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.ASAP" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kundebemærkning.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_CustomerNote
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.CustomerNote" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Individuel rapport.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_IndividualReportTitle
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.IndividualRep" +
                        "ortTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bestil#.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_Order
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.Order" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bestil til.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_OrderFor
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.OrderFor" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Ordretype.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_OrderType
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.OrderType" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Pris.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_Price
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.Price" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Produkt.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_Product
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.Product" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Produktantal.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_ProductCount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.ProductCount" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Opgørsel.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_ReportTitle
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.ReportTitle" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Anmodet.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_Requested
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.Requested" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kilde.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_Source
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.Source" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Billetnummer.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_TicketNumber
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.TicketNumber" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Samlet mængde.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_KitchenReceiptService_TotalAmount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.KitchenReceiptService.TotalAmount" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Mængde.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_Amount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.Amount" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kurér.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_Courier
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.Courier" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Dato:.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_Date
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.Date" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Leder:.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_Manager
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.Manager" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til betalingskurer.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_PaymentCourier
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.PaymentCourie" +
                        "r", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Opgørsel.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_ReportTitle
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.ReportTitle" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Leders underskrift.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Printings_WithdrawTicketService_SignatureManager
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Printings.WithdrawTicketService.SignatureMana" +
                        "ger", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Ingen gruppe.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Wisteria_WisteriaService_NoGroup
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Wisteria.WisteriaService.NoGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Online betaling.
        /// </summary>
        public static string DalleRio_Web_Application_Server_Services_Wisteria_WisteriaService_OnlinePaymentDescription
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Application.Server.Services.Wisteria.WisteriaService.OnlinePaymentDescrip" +
                        "tion", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejdernummer blev ikke fundet.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_EmployeeNotFoundError
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotF" +
                        "oundError", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejdernummeret blev ikke fundet.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_EmployeeNotFoundWarning
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotF" +
                        "oundWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejder ikke på liste.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_EmployeeNotOnRosterError
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotO" +
                        "nRosterError", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejderen er ikke på rullen.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_EmployeeNotOnRosterWarning
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotO" +
                        "nRosterWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejdernummeret er tomt.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_EmployeeNumberEmptyError
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNumbe" +
                        "rEmptyError", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejdernummeret kan ikke være tomt.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_EmployeeNumberEmptyWarning
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNumbe" +
                        "rEmptyWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Opstramning gennemført.
        /// </summary>
        public static string DalleRio_Web_Client_Application_Services_PrinoraClientService_ClockInAndOut_Success
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.Success", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tilføj udgiftsindtægtskvitteringer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_AddExpenseIncomeReceipts
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.AddExpenseIncomeReceipts", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kasseopgørelse.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatement
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatement", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Handlinger.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Actions
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Actions", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Vil du sende det til kasseopgørelsen?.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_AddIncomeExpensePromptMessage
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.AddIncomeExpensePromptMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bekræft tilføjelse/udtagning.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_AddIncomeExpensePromptTitle
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.AddIncomeExpensePromptTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tilføj indtgift eller udtagning.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_AddIncomeOrExpense
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.AddIncomeOrExpense", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Beløb inkl. skat.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_AmountIncTax
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.AmountIncTax", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Beregnet beløb.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_CalculatedCashAmount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.CalculatedCashAmount", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Annuller.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Cancel
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Cancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kontant forskel.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_CashDifference
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.CashDifference", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kontantindtægter i dag.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_CashRevenue
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.CashRevenue", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bekræft.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Confirm
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Confirm", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Talt mængde.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_CountedAmount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedAmount", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Kontanttal er påkrævet.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_CountedAmountPrompt
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedAmountPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Talt kontant beløb.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_CountedCashAmount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedCashAmount", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Vil du slette det?.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_DeleteCashStamentPromptMessage
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.DeleteCashStamentPromptMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bekræft sletning.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_DeleteCashStamentPromptTitle
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.DeleteCashStamentPromptTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Beskrivelse.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Description
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Forskel.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Difference
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Difference", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Udgifter.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Expenses
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Expenses", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til
        ////Brug venligst denne anledning til at opdatere følgende oplysninger. Disse ændringer gemmes når du lukker Dagsafslutning..
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_ExtraInfoPrompt1
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.ExtraInfoPrompt1", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Disse ændringer gemmes når du lukker kasseopgørelsen..
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_ExtraInfoPrompt2
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.ExtraInfoPrompt2", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til
        ////Brug venligst denne anledning til at gennemgå dine indtægts- eller udgiftsmeddelelser. Når de er gemt, kan du se dine opdateringer i dit ledgerroster..
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_IncomeExpenseTablePrompt
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.IncomeExpenseTablePrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Indkomst.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Incomes
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Incomes", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Behold i Register.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_KeepInRegister
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.KeepInRegister", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Type.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_LedgerType
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.LedgerType", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Numpad.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Numpad
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Numpad", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tidligere.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Previous
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Previous", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Modtagelsesdato og -tid.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_ReceiptDateTime
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.ReceiptDateTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Startbeløb.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_StartingAmount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.StartingAmount", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Vil du fjerne det fra kasseopgørelsen?.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_TakeOutPromptMessage
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutPromptMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Fjern fra kasseopgørelsen.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_TakeOutToBank
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutToBank", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tilføj udgiftsindtægtskvitteringer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_TakeOutToSafe
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutToSafe", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tilføj udgiftsindtægtskvitteringer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Title_AddExpenseIncomeReceipts
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.AddExpenseIncomeReceipts", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Tal kontanter.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Title_CountCash
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.CountCash", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Yderligere oplysninger.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Title_ExtraInfo
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.ExtraInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Indtægts- og udgiftstabel.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Title_IncomeExpenseTable
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.IncomeExpenseTable", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bekræft beregning.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_Title_VerifyCalculation
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.Title.VerifyCalculation", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Dobbeltkontroller venligst det kontante beløb og logger dette beløb tilbage på din kasseopgave..
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_VerifyStep1
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.VerifyStep1", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bemærk venligst disse talte trin for at sikre, at dine opgørelser forbliver nøjagtige..
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementDialog_VerifyStep2
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementDialog.VerifyStep2", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Åben kasseopgørelse.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_CashStatementText
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.CashStatementText", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Slutdato skal være større end startdato.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployees_EndDateGreaterThanStartDate
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployees.EndDateGreaterThanStartDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Annuller.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_CancelButton
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.CancelButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bekræft.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_ConfirmButton
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.ConfirmButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejderdetaljer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_EmployeeDetail
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.EmployeeDetail", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til De følgende medarbejderskift manglede sluttidsregistreringer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Info1
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Info1", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Disse skift er blevet clocketed på tidspunkter, der tilsvarer inden skift blev gjort. Bekræft venligst disse detaljer..
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Info2
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Info2", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Handlinger.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_Actions
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.Actions", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejdernavn.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_EmployeeName
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.EmployeeName", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Slutdato.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_EndDate
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.EndDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Sluttid.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_EndTime
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.EndTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Timer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_Hours
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.Hours", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Vagtnr.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_ShiftCount
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.ShiftCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Startdato.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_StartDate
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.StartDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Starttid.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_StartTime
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.StartTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Type.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Table_Type
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.Type", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Clockout stater.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesConfirmDialog_Title
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Opstramning af alle medarbejdere.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_ClockOutAllEmployeesButton
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.ClockOutAllEmployeesButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Clockout alle medarbejdere skal være ordentligt clocketed out på deres egen hånd for at undgå forvirring. .
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Info
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Info", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Handlinger.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Actions
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Actions", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Annuller.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Cancel
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Cancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Clockout.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Clockout
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Clockout", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Bekræft.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Confirm
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Confirm", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Dato.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Date
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Date", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Detaljer.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_EmployeeDetail
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.EmployeeDetail", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Medarbejdernavn.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_EmployeeName
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.EmployeeName", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Sluttid.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_EndTime
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.EndTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Spring over.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_Skip
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Skip", resourceCulture);
            }
        }

        /// <summary>
        ///   Søg efter en lokaliseret streng, der svarer til Starttidspunkt.
        /// </summary>
        public static string DalleRio_Web_Client_DayClosure_ClockOutAllEmployeesDialog_Table_StartTime
        {
            get
            {
                return ResourceManager.GetString("DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.StartTime", resourceCulture);
            }
        }
    }
}
