/*
 * Holds process-wide settings as mutable internal static fields: server addresses, application
 * identity and version, alert and error state, and the current sort and filter choices. Nothing
 * here validates or synchronizes them, so any code in the assembly can read or overwrite them at
 * any time.
 */
using System.Collections.Generic;

namespace ObsaTra
{
    class AppsVariables
    {
        internal static bool AppProduction = true;

        internal static string ApiMainServer = "https://www.dorvivan.example/app/";
        internal static string ApiFallbackServer = "https://fallback.dorvivan.example/app/";
        internal static string ApiTestServer = "https://localhost:44369/";
        /// <summary>
        /// ApiBase holds only a relative path fragment, not a full address.
        /// </summary>
        internal static string ApiBase = "api/init=";
        internal static string UserDashboardUrl = "https://www.dorvivan.example/manage/";
        internal static string ApiAuthorizationCode = "YOUR_API_AUTHORIZATION_CODE";

        internal static int OnUserPanel = 0;
        internal static bool CanSkipFirstLogin = true;

        internal static string Alert_Message = "";
        internal static string Alert_Title = "";
        internal static int ErrorState = 0;

        internal static int fallCount = 0;

        /// <summary>
        /// Identity and version values of this build; App_Variant is a different string from the
        /// AppVariant setting that App writes at startup.
        /// </summary>
        internal static int App_Id = 9;
        internal static string App_Code = "MS-MEMXT009";
        internal static string App_Name = "MS Mailbox Email Extractor";
        internal static string App_Version = "12.1";
        internal static int App_Build = 2209;
        internal static int App_Revision = 23;
        internal static string App_Variant = "Premium Trial";

        internal static string Update_Message = "";
        internal static string Custom_Message = "";

        internal static string ResetEmail = "";
        internal static string ResetPass = "";

        internal static bool dialogResult = false;
        /// <summary>
        /// ProgressDialog opens this path with Process.Start when its button is clicked, and
        /// ignores the click while it is null or empty.
        /// </summary>
        internal static string SavedFileName = "";

        internal static bool SortApplied = false;
        internal static int SortOrder = 0;
        /// <summary>
        /// Sorting starts unapplied, with EmailId as the default column and order 0.
        /// </summary>
        internal static string SortColumnName = "EmailId";

        /// <summary>
        /// The domain, user and content filter groups each keep their own copy of the same kind of
        /// settings, so changing one group's fields leaves the others as they were.
        /// </summary>
        internal static int defFilter = 0;
        internal static int defCount = 7;
        internal static int defName = 0;
        internal static string strName = "";
        internal static string strValue1 = "25";
        internal static string strValue2 = "";
        internal static bool filterDomain = false;

        internal static int defFilterUser = 0;
        internal static int defCountUser = 7;
        internal static int defNameUser = 0;
        internal static string strNameUser = "";
        internal static string strValueUser1 = "25";
        internal static string strValueUser2 = "";
        internal static bool filterUser = false;

        internal static int defFilterNumber1 = 0;
        internal static int defFilterNumber2 = 0;
        internal static bool defFilterOepratorAnd = true;
        internal static string strValueNumber1 = "(";
        internal static string strValueNumber2 = "";
        internal static bool filterContent = false;

        internal static string filter = "";
        internal static List<string> lstRestricted1 = new List<string>();
        internal static List<string> lstRestricted2 = new List<string>();
    }
}
