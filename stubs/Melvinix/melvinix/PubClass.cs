// Stand-in for the suite's session (melvinix.PubClass), not the maker's code: the user named in the
// program's App.config (appSettings UserName), filled from that user's row in the stand-in data.
using System;
using System.Configuration;
using MelvinixDataLib;

namespace melvinix
{
    public static class PubClass
    {
        public static string PUserName;
        public static string PMyDefaultWH;
        /// <summary>The customer / supplier chosen in the last pick list (0: none).</summary>
        public static int CUSTId;
        public static int SUPId;
        /// <summary>User rights.</summary>
        public static bool SystemMaintenance;
        public static bool CancelTransferRequest;
        public static string TillName;
        public static string CashDrawer;

        /// <summary>The firearm module's licence: not licensed here, and nothing can set it.</summary>
        public static bool FirearmControlM => false;

        static PubClass()
        {
            PUserName = ConfigurationManager.AppSettings["UserName"];
            DbCommands.Query<object>(null,
                "SELECT DefaultWarehouse, SystemMaintenance, CancelTransferRequest, TillName, CashDrawer FROM Users WHERE UserName = @user",
                r =>
                {
                    PMyDefaultWH = Convert.ToString(r["DefaultWarehouse"]);
                    SystemMaintenance = Convert.ToBoolean(r["SystemMaintenance"]);
                    CancelTransferRequest = Convert.ToBoolean(r["CancelTransferRequest"]);
                    TillName = Convert.ToString(r["TillName"]);
                    CashDrawer = Convert.ToString(r["CashDrawer"]);
                    return null;
                }, "@user", PUserName);
        }
    }
}
