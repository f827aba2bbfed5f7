/*
 * Holds the module name strings that licensed module sets are matched against. LicenseHandler uses
 * several of them as keys and targets in its rolldown table, and callers can pass them to
 * IsLicensedForModule.
 */
namespace MiveNia.Mobile.PresenterLogic.Licensing {
    public class DesktopModule {
        public const string ESSENTIALS = "SUB_Essentials";
        public const string PROFESSIONAL = "SUB_Professional";
        public const string ENTERPRISE = "SUB_Enterprise";
        public const string DISPATCH = "CON_Dispatch";
        public const string PURCHASING = "SUB_Purchasing";
        public const string WORKFLOW = "SUB_Workflow_And_Profit_Engine_Essential";
        public const string WORKFLOW_PROFESSIONAL = "SUB_Workflow_And_Profit_Engine_Professional";
        public const string CREDIT_CARD_PROCESSING = "SUB_Credit_Card_Processing";
        public const string CRM = "SUB_CRM";
    }

}
