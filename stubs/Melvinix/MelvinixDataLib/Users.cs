// Stand-in for the suite's data library (not the maker's code): the users table.
using System;

namespace MelvinixDataLib
{
    public static class Users
    {
        /// <summary>A warehouse of the user's pick lists (the stock request screen binds to the type).</summary>
        public class WarehouseList
        {
        }

        public static string GetUserDefaultWarehouse(string user)
        {
            return Convert.ToString(DbCommands.Scalar(null, "SELECT DefaultWarehouse FROM Users WHERE UserName = @user", "@user", user));
        }
    }
}
