namespace DalleRio.Application.Localization.LanguageResources {
    
    
    public partial class Global {

        /// <summary>
        ///   Looks up a localized string similar to Deaktivering af loyalitetsordningen vil ikke slette indløste point af loyalitetsordningen. Krediteringer af point og forfaldne point vil dog ikke blive behandlede.
        ///Er du sikker på at du vil deaktivere?.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDeactivateDialog_Question {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDeactivateDialog.Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opsæt et loyalitetssystem for dine kunder. Kunden selv kan se hvor mange loyalitetspoint de samler ind og hvornår de har adgang til fordelene via den digitale kvittering.
        ///
        ///.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Give kunden adgang til en lukket ret.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_FlexibleRewardsMenu_Benefits_Four {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.FlexibleRewardsMenu.Benefits.Four", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Giv en rabat på en ret.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_FlexibleRewardsMenu_Benefits_One {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.FlexibleRewardsMenu.Benefits.One", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mulighed for at tilføje gavekort-balance til loyalitetskonto.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_FlexibleRewardsMenu_Benefits_Three {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.FlexibleRewardsMenu.Benefits.Three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilføj betalt produkt til kunden.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_FlexibleRewardsMenu_Benefits_Two {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.FlexibleRewardsMenu.Benefits.Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Du kan give kunden meget fleksible belønninger. På den måde kan du variere fordelene, så de automatisk passer til forskellige segmenter og anvendes, når kunden aktuelt er i resturanten.
        ///
        ///.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_FlexibleRewardsMenu_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.FlexibleRewardsMenu.Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fleksible belønninger.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_FlexibleRewardsMenu_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.FlexibleRewardsMenu.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Giv kunden tilsvarende loyalitetspoint af værdien i gavekort-balance.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_PointForCoupon_Benefits_Four {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.PointForCoupon.Benefits.Four", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belønning for turtet kvittering.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_PointForCoupon_Benefits_One {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.PointForCoupon.Benefits.One", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Giv kunden loyalitetspoint som belønning for at tjekke ud.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_PointForCoupon_Benefits_Three {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.PointForCoupon.Benefits.Three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belønn kunder for gentagne besøg til din restauration med loyalitetspoint.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_PointForCoupon_Benefits_Two {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.PointForCoupon.Benefits.Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Du konfigurerer her hvordan loyalitetspoint og valgfri meramount-balance skal akkumuleres. Når kunden har opnået tilstrækkeligt antal point, tillader du dem at indløse disse ved kassen.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_PointForCoupon_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.PointForCoupon.Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Point for kupon.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_PointForCoupon_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.PointForCoupon.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilykke, du er nu klar til at modtage automatiske notifikationer, når din kunde har ekstra balance på loyalitetskontoen og meget mere. Fortsæt med at følge guiden for nye funktioner og anskaffelse af lignende begivenhedsdata..
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_Successful {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.Successful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Konfigurerer loyalitetssystem.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsDialog_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsDialog.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annuller.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsExitDialog_CancelButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsExitDialog.CancelButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Luk.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsExitDialog_CloseButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsExitDialog.CloseButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Du skal gemme dine ændringer for at de skal have virkning..
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsExitDialog_Information {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsExitDialog.Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil afbryde?.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_LoyaltySystemSettingsExitDialog_Question {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.LoyaltySystemSettingsExitDialog.Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Samlet beløb for alle dagens ordrer.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_AmountSpent_CustomerSpend_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.AmountSpent.CustomerSpend.Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Kunden tjenes point, der er baseret på det beløb, som kunden bruger i din restauration. Moms vil blive fratrukket.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_AmountSpent_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.AmountSpent.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Afrundingsmetode.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_AmountSpent_RoundingMethod_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.AmountSpent.RoundingMethod.Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Afrunding beslutter om kunden får tildelt point, også hvis de ikke har brugt et helt antal point.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_AmountSpent_RoundingMethod_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.AmountSpent.RoundingMethod.Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Afrundings- og andre indstillinger.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_AmountSpent_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.AmountSpent.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optjent point for hver NOK brugt.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_CustomerEarn_Input_AdormentText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.CustomerEarn.Input.AdormentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optjent point for købe beløb.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_CustomerEarn_Input_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.CustomerEarn.Input.Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sådan konfigurerer du, hvordan loyalitetspointene akkumuleres.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Loyalitetspoint udløbet.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_ExpirationWithin_Input_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.ExpirationWithin.Input.Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Udløbet efter X antal måneder.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_ExpirationWithin_Input_Placeholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.ExpirationWithin.Input.Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Måneder.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_Monhts {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.Monhts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Udløber aldrig.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_Monhts_Never {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.Monhts.Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Omsætning over vundet point per ordre for præmiering.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_PerOrder_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.PerOrder.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Point optjent per ordre.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_PerOrder_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.PerOrder.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opret loyalitetspoint.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_StepName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.StepName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Giv kunden 1 point for hver 10 DKK som de bruger i din restaurering, og giv extra point til en ekstra betaling for de mest populære retter ved kassen..
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_Suggestion {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.Suggestion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Point.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemDialogs_Steps_PointsConfiguration_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemDialogs.Steps.PointsConfiguration.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opsæt loyalitetssystem.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_Button_Label {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.Button.Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indbyg dine kunders begejstring ved at give loyalitetspoint til hvert kob, der tilføres deres digitale kvittering.  Loyalitetspoint kan indløses som belønning for fef fordele af din restauration.. 
        ///
        ///.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send push-notifikationer, når dine kunders loyalitetspoint er på vej til udløb efter en periode af uaktivitet.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_MoreSales_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.MoreSales.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Push-notifikationer til kunden - more sales.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_MoreSales_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.MoreSales.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fordelene er tilgængelige med det samme i kundens kvittering, men kan kun indløses, når kunden er i din restaurering.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_Reward_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.Reward.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Giv dine kunder mange fordele for gentagne besøg.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_Reward_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.Reward.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I næste trin, kan du vælge hvilke fordele kunden vil opleve, når de anvender deres loyalitetspoint. 
        ///
        /// De mest populære bruges til affjedring, upsell, dagens valg, dagens diskontovariation osv.
        /// 
        /// Gå til de specifikke funktioner for mere information.
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_SetUp_Description {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.SetUp.Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sæt loyalitetspoint op og tilbyd dine kunder flere fordele..
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_SetUp_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.SetUp.Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to I næste trin, kan du vælge hvilke fordele kunden vil opleve, når de anvender deres loyalitetspoint. 
        ///De mest populære bruges til affjedring, upsell, dagens valg, dagens diskontovariation osv.
        ///
        ///Gå til de specifikke funktioner for mere information..
        /// </summary>
        public static string DalleRio_Portal_Components_Marketing_LoyaltySystem_LoyaltySystemPage_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Marketing.LoyaltySystem.LoyaltySystemPage.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ja.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Delete_Button_Approve {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Delete.Button.Approve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nej.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Delete_Button_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Delete.Button.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil slette den valgte fil?.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Delete_ConfirmDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Delete.ConfirmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bekræft.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Delete_ConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Delete.ConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ja.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Hide_Button_Approve {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Hide.Button.Approve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nej.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Hide_Button_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Hide.Button.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil skjule den valgte fil?.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Hide_ConfirmDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Hide.ConfirmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bekræft.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Hide_ConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Hide.ConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ja.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Show_Button_Approve {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Show.Button.Approve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nej.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Show_Button_Cancel {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Show.Button.Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil vise den valgte fil?.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Show_ConfirmDescription {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Show.ConfirmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bekræft.
        /// </summary>
        public static string DalleRio_Portal_Components_Menu_Table_Show_ConfirmTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menu.Table.Show.ConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importer menu.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Buttons_ImportMenuButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Buttons.ImportMenuButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sæt op til menu synkronisering.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Buttons_SetupMenuSyncButton {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Buttons.SetupMenuSyncButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allergen.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_AllergenTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.AllergenTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opdater restaurantens valgte køkkenstation for alle varer på denne menu?.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_BulkKitchenStationUpdate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.BulkKitchenStationUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denne indstilling vil opdatere AL varer på menuen. Når indstillingen er gemt, kan elementer, der inkluderer forudgående afgifter, opdateres til alternative afgifter.
        ///Standardindstillingen (standard menumoms) vil føre til, at elementerne overtager restaurantens opsætning (standard moms) for afgifter. Hvis f.eks. restaurantens opsætning af standardmoms er 12,5 %, vil alle varer overholde disse 12,5 % i stedet for 25 % (som f.eks. kan være tidsbestemte varer),.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_BulkTaxUpdate {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.BulkTaxUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TilfÃ¸j valg.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceGroupCollection_AddChoice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceGroupCollection.AddChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rediger valggruppe.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceGroupCollection_EditChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceGroupCollection.EditChoiceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to / {qty} valg.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceGroupMax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceGroupMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min : {qty} valg.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceGroupMin {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceGroupMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to maks forstærkninger.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceGroupNoMax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceGroupNoMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to min forstærkninger.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceGroupNoMin {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceGroupNoMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rediger valg.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ChoiceItemCard_EditChoice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ChoiceItemCard.EditChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rediger alle varer.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_EditAllProducts {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.EditAllProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to allergener varer arvet fra forældre vises i udfelteret.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_InheritedAllergenTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.InheritedAllergenTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to etiketter varer arvet fra forældre vises i udfelteret.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_InheritedLabelTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.InheritedLabelTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to På lager.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_InInventory {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.InInventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to etiketter vare.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_LabelTooltip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.LabelTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pris: {price} { currency }.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_MenuPrice {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.MenuPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rediger dette Undermenu.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_MenuSubGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.MenuSubGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rediger undermenuen eller konfigurer menustyringen.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_MenuSubGroupButtonToolTip {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.MenuSubGroupButtonToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilføj produkt.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductGroupCollection_AddProduct {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductGroupCollection.AddProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilføj undermenu til Undermenu.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductGroupCollection_AddSubProductGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductGroupCollection.AddSubProductGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vil du opdatere produktgruppen {productGroupName}.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductGroupCollectionCard_EditProductGroup_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductGroupCollectionCard.EditProductGroup.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil slette den {productName}.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductItemCard_AreYouSure {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductItemCard.AreYouSure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil slette denne valg gruppe {ChoiceGroupName}.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductItemCard_AreYouSureDeleteChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductItemCard.AreYouSureDeleteChoiceGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vil du opdatere producten {productName}.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductItemCard_DisplayProductEditForm_Title {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductItemCard.DisplayProductEditForm.Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rediger valggruppe.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_ProductItemCard_EditChoiceGroup {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.ProductItemCard.EditChoiceGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opsæt moms.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_AddTax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.AddTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilføjede tidsblokke...
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_AddedTimeBlocks {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.AddedTimeBlocks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tilføj ny tidsblok.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_AddNewTimeBlock {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.AddNewTimeBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slut Tid.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_EndTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Tid.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_StartTime {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tidsblok detaljer....
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_TimeBlockDetails {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.TimeBlockDetails", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tidsblok navn.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_TimeBlockName {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.TimeBlockName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilføj mindst et timeblokna "Tilføjede tidsblokke ..".
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_Availability_TimeBlock_TimeBlocks_HelperText {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.Availability.TimeBlock.TimeBlocks.HelperText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vælg momssats.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_DefaultTax {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.DefaultTax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktivér printer-routing.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_ActivatePrinterRouting {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.ActivatePrinterRouting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Angiv navnet på køkkenstationen.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_AddStationPlaceholder {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.AddStationPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilføj køkkenstation.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_AddStationTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.AddStationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opret og brug din restaurant KitchenStation (e.g keuken, Bar osv.) til forskellige omkostninger og til printing, hvis du bruger det.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_Information {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.Information", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Køkkenstation liste.
        /// </summary>
        public static string DalleRio_Portal_Components_Menus_Cards_Settings_KitchenStations_ListTitle {
            get {
                return ResourceManager.GetString("DalleRio.Portal.Components.Menus.Cards.Settings.KitchenStations.ListTitle", resourceCulture);
            }
        }
    }
}
