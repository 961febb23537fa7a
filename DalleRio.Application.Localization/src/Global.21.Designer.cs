namespace DalleRio.Application.Localization.LanguageResources {
    using System;
    
    
    /// <summary>
    ///   En klasse med stærkt typede ressource til at slå oversat tekst op, blandt andet.
    /// </summary>
    // Denne klasse blev automatisk genereret af StronglyTypedResourceBuilder
    // klasse via et værktøj som ResGen eller Visual Studio.
    // For at tilføje eller fjerne et medlem, skal du redigere .ResX-filen og derefter genkøre ResGen
    // med /str-indstillingen, eller genopbygge dit VS-projekt.
    public partial class Global {
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indlæser_ svarende til DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.Loading, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_Loading {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ingen registreringer at vise_ svarende til DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.NoRecords, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.NoRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Antal gange der er anmodet om svarende til DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.NumberofTimesRequested, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_NumberofTimesRequested {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes." +
                        "NumberofTimesRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Oversigt svarende til DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.Overview, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_Overview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Postnummer svarende til DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.PostalCode, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_PostalCode {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes." +
                        "PostalCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Anmodet første gang svarende til DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes.RequestedForTheFirstTime, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_MostRequestedZipCodes_MostRequestedZipCodes_RequestedForTheFirstTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.MostRequestedZipCodes.MostRequestedZipCodes." +
                        "RequestedForTheFirstTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Adresse svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Address, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Address {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kasse svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Dallerio, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Dallerio {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Dallerio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kundenavn svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.CustomerName, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_CustomerName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.CustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Rabatnavn svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.DiscountName, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_DiscountName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.DiscountName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ordredetaljer svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Header, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Header {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Betalingsmetode svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.PaymentMethod, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_PaymentMethod {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.PaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Produktnavn svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.ProductName, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_ProductName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.ProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Antal svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.ProductQuantity, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_ProductQuantity {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.ProductQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Anmodet svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Requested, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Requested {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Requested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Status svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Status, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Status {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Telefon svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Telephone, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Telephone {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Telephone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Samlet pris svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.TotalAmount, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_TotalAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.TotalAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Type svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Type, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_OrderDetails_Type {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.OrderDetails.Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Adresse svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Address, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Address {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kasse svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.DalleRio, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_DalleRio {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.DalleRio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kundenavn svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.CustomerName, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_CustomerName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.CustomerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indlæser_ svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Loading, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Loading {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indlæs mere_ svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.LoadMore, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_LoadMore {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.LoadMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Mobil svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Mobile, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Mobile {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Mobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ingen registreringer at vise_ svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.NoRecords, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.NoRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Bestillingsoversigt svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.OrdersOverview, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_OrdersOverview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.OrdersOverview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Betalingsmetode svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.PaymentMethod, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_PaymentMethod {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.PaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Modtaget svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Received, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Received {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Received", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Anmodet svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Requested, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Requested {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Requested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Status svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Status, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Status {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Telefon svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Telephone, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Telephone {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Telephone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Tidslinje svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Timeline, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Timeline {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Timeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Samlet pris svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.TotalAmount, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_TotalAmount {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.TotalAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Type svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Type, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Type {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Hjemmeside svarende til DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Website, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Orders_Orders_Website {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Orders.Orders.Website", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Annuller svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Cancel, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Annullér svar svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.CancelReply, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_CancelReply {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.CancelReply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Er du sikker på, at du vil annullere dit svar på denne anmeldelse.? svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.CancelReply_Title, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_CancelReply_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.CancelReply.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kunde svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Customer, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_Customer {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Customer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Dato svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Date, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_Date {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Svar svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Response, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_Response {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Response", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Bedømmelse svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Review, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_Review {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Review", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Send svar svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.SendReply, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_SendReply {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.SendReply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Mad &amp; drikke svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.StarsFood, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_StarsFood {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.StarsFood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Service svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.StarsService, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_StarsService {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.StarsService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Hjemmeside svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.StarsWebsite, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_StarsWebsite {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.StarsWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indsend svar svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.SubmitReply, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_SubmitReply {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.SubmitReply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Er du sikker på, at du vil indsende dit svar på denne anmeldelse.? svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.SubmitReply_Title, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_SubmitReply_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.SubmitReply.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Skriv et svar til kunden... svarende til DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Title, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebSites_Reviews_ReplyDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebSites.Reviews.ReplyDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kunde svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Customer, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Customer {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Customer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Dato svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Date, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Date {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indlæser_ svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Loading, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Loading {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indlæs mere_ svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.LoadMore, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_LoadMore {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.LoadMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ingen registreringer at vise_ svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.NoRecords, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.NoRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Mad &amp; drikke svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Quality, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Quality {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Quality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Svar svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Reply, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Reply {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Reply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Svar svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Response, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Response {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Response", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Bedømmelse svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Review, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Review {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Review", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Oversigt over anmeldelser svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.ReviewsOverview, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_ReviewsOverview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.ReviewsOverview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Service svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Service, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Service {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Mad &amp; drikke svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.StarsFood, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_StarsFood {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.StarsFood", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Service svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.StarsService, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_StarsService {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.StarsService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Hjemmeside svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.StarsWebsite, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_StarsWebsite {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.StarsWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Samlet score svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.TotalScore, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_TotalScore {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.TotalScore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Hjemmeside svarende til DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Website, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_Reviews_Reviews_Website {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.Reviews.Reviews.Website", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Bestillinger svarende til DalleRio.Portal.Components.ProviderWebsites.WebSite.BusinessOrders, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSite_BusinessOrders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSite.BusinessOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Bestillinger svarende til DalleRio.Portal.Components.ProviderWebsites.WebSite.Orders, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSite_Orders {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSite.Orders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Anmeldelser svarende til DalleRio.Portal.Components.ProviderWebsites.WebSite.Reviews, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSite_Reviews {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSite.Reviews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Filter svarende til DalleRio.Portal.Components.ProviderWebsites.WebSites.Filter, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSites_Filter {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSites.Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ingen registreringer at vise_ svarende til DalleRio.Portal.Components.ProviderWebsites.WebSites.NoRecords, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSites_NoRecords {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSites.NoRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Organisations URL svarende til DalleRio.Portal.Components.ProviderWebsites.WebSites.OrganisationURL, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSites_OrganisationURL {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSites.OrganisationURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Overblik svarende til DalleRio.Portal.Components.ProviderWebsites.WebSites.OvervieDalleRio.Portal.Components.ProviderWebsites.WebSites.Overview, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSites_OvervieDalleRio_Portal_Components_ProviderWebsites_WebSites_Overview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSites.OvervieDalleRio.Portal.Components.P" +
                        "roviderWebsites.WebSites.Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Overblik svarende til DalleRio.Portal.Components.ProviderWebsites.WebSites.Overview, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSites_Overview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSites.Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Public Id svarende til DalleRio.Portal.Components.ProviderWebsites.WebSites.PublicId, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ProviderWebsites_WebSites_PublicId {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ProviderWebsites.WebSites.PublicId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Slet svarende til DalleRio.Portal.Components.ReceiptEditor.Action.Delete, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Action_Delete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Action.Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Design svarende til DalleRio.Portal.Components.ReceiptEditor.Action.Design, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Action_Design {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Action.Design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Redigér svarende til DalleRio.Portal.Components.ReceiptEditor.Action.Edit, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Action_Edit {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Action.Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Eksempel svarende til DalleRio.Portal.Components.ReceiptEditor.Action.Preview, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Action_Preview {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Action.Preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Er du sikker på, at du vil slette denne kvitteringsskabelon? svarende til DalleRio.Portal.Components.ReceiptEditor.DeleteTemplate, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_DeleteTemplate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.DeleteTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Standard svarende til DalleRio.Portal.Components.ReceiptEditor.Enums.ReceiptSource.Default, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Enums_ReceiptSource_Default {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Enums.ReceiptSource.Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Organisation svarende til DalleRio.Portal.Components.ReceiptEditor.Enums.ReceiptSource.Organisation, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Enums_ReceiptSource_Organisation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Enums.ReceiptSource.Organisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Butik svarende til DalleRio.Portal.Components.ReceiptEditor.Enums.ReceiptSource.Store, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Enums_ReceiptSource_Store {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Enums.ReceiptSource.Store", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Handlinger svarende til DalleRio.Portal.Components.ReceiptEditor.GridColumn.Action, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_GridColumn_Action {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.GridColumn.Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Navn svarende til DalleRio.Portal.Components.ReceiptEditor.GridColumn.Name, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_GridColumn_Name {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.GridColumn.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kilde svarende til DalleRio.Portal.Components.ReceiptEditor.GridColumn.Source, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_GridColumn_Source {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.GridColumn.Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Accepter svarende til DalleRio.Portal.Components.ReceiptEditor.NewDialog.Approve, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_NewDialog_Approve {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.NewDialog.Approve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Annuller svarende til DalleRio.Portal.Components.ReceiptEditor.NewDialog.Cancel, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_NewDialog_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.NewDialog.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Navn svarende til DalleRio.Portal.Components.ReceiptEditor.NewDialog.Name, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_NewDialog_Name {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.NewDialog.Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kilde svarende til DalleRio.Portal.Components.ReceiptEditor.NewDialog.Source, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_NewDialog_Source {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.NewDialog.Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Angiv oplysninger til din nye kvitteringsskabelon. svarende til DalleRio.Portal.Components.ReceiptEditor.NewDialog.Title, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_NewDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.NewDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ny kvitteringsskabelon svarende til DalleRio.Portal.Components.ReceiptEditor.NewReceiptTemplateButton, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_NewReceiptTemplateButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.NewReceiptTemplateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kundekvittering svarende til DalleRio.Portal.Components.ReceiptEditor.Tab.CustomerReceipt, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tab_CustomerReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tab.CustomerReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Køkkenkvittering svarende til DalleRio.Portal.Components.ReceiptEditor.Tab.KitchenReceipt, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tab_KitchenReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tab.KitchenReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Etiketkvittering svarende til DalleRio.Portal.Components.ReceiptEditor.Tab.LabelReceipt, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tab_LabelReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tab.LabelReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Anden kvittering svarende til DalleRio.Portal.Components.ReceiptEditor.Tab.OtherReceipt, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tab_OtherReceipt {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tab.OtherReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Den valgte skabelon kan ikke slettes svarende til DalleRio.Portal.Components.ReceiptEditor.Tooltip.DefaultCantDelete, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tooltip_DefaultCantDelete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tooltip.DefaultCantDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Den valgte skabelon kan ikke redigeres svarende til DalleRio.Portal.Components.ReceiptEditor.Tooltip.DefaultCantEdit, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tooltip_DefaultCantEdit {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tooltip.DefaultCantEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Den valgte skabelon kan ikke slettes svarende til DalleRio.Portal.Components.ReceiptEditor.Tooltip.OrganisationCantDelete, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tooltip_OrganisationCantDelete {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tooltip.OrganisationCantDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Den valgte skabelon kan ikke redigeres svarende til DalleRio.Portal.Components.ReceiptEditor.Tooltip.OrganisationCantEdit, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Tooltip_OrganisationCantEdit {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Tooltip.OrganisationCantEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Vær opmærksom på, at den ændring du foretager her, vil påvirke alle lokale skabeloner knyttet til denne valgte skabelon. svarende til DalleRio.Portal.Components.ReceiptEditor.Warning, op.
        /// </summary>
        public static string DalleRio_Portal_Components_ReceiptEditor_Warning {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.ReceiptEditor.Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Fejl! Startdato skal komme forud for slutdatoen svarende til DalleRio.Portal.Components.Report.GeneralStartAndEndDateValidation, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Report_GeneralStartAndEndDateValidation {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Report.GeneralStartAndEndDateValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Butikker svarende til DalleRio.Portal.Components.Report.ReportsBaseView.Stores, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Report_ReportsBaseView_Stores {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Report.ReportsBaseView.Stores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Du er nu forbundet med MailChimp svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Completed, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Completed {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kunderne vil nu automatisk udmelde deres samtykke hvis det typte bruge tjenesten MailChimp fra deres DalleRio. svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Completed_Info, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Completed_Info {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Completed.Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Opsætningen er nu færdiggjort svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Completed_Title, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Completed_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Completed.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Tjekker forbindelsen... svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.Checking, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Connection_Status_Checking {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.C" +
                        "hecking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Forbundet svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.Connected, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Connection_Status_Connected {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.C" +
                        "onnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ingen forbindelse fundet svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.NoConnection, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Connection_Status_NoConnection {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.N" +
                        "oConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ikke forbundet svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.NotConnected, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Connection_Status_NotConnected {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Connection.Status.N" +
                        "otConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til For at skifte form af kontakt med dine kunder hvis de har givet deres samtykke til at modtage nyheder, skal du forbinde MitSalgssted til jeres MailChimp konto. Nedenstående vil guide dig igennem processen som kun involverer nogle få løbende skridt som tager cirka 30 sekunder. svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Guide.1, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Guide_1 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Guide.1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Åbn din mailChimp konto herfra svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Guide.2, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Guide_2 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Guide.2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Indsæt den kode du har modtaget i nedeståene felt svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Guide.3, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Guide_3 {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Guide.3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Ny til MailChimp? svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.InfoButton, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_InfoButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.InfoButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Kode svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Input.Label, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Input_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Input.Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Herefter er du klar til at å kontakt og nyhedsbreve fra dit DalleRio svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Step.Complete.Description, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Step_Complete_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Step.Complete.Descrip" +
                        "tion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en streng, der er oversat til Færdig svarende til DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Step.Complete.StepName, op.
        /// </summary>
        public static string DalleRio_Portal_Components_Settings_MailChimp_MailChimpSetupDialog_Step_Complete_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Settings.MailChimp.MailChimpSetupDialog.Step.Complete.StepNam" +
                        "e", resourceCulture);
            }
        }
    }
}
