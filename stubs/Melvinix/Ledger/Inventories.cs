// Stand-in for the suite's core inventory class (not the maker's code): the aliases (variants) of
// an item and the quantities issued from them, in the user's default warehouse or the one given.
using System;
using System.Data.Common;
using System.Linq;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore
{
    public static class Inventories
    {
        /// <summary>Adds qty to the alias's issued on-hand quantity (a negative qty gives it back).</summary>
        public static bool UpdateAliasOHOut(string alias, double qty, string warehouse, DbConnection conn = null)
        {
            return AddIssued("QtyIssued", alias, qty, warehouse, conn);
        }

        public static bool UpdateAliasConsOHOUT(string alias, double qty, string warehouse, DbConnection conn = null)
        {
            return AddIssued("QtyConsIssued", alias, qty, warehouse, conn);
        }

        /// <summary>The alias in the user's default warehouse, with its current (not issued) stock.</summary>
        public static InventoryAliasList GetAlias(string alias)
        {
            return DbCommands.Query(null,
                "SELECT Colour, Size, QtyOnHand - QtyIssued, QtyConsOnHand - QtyConsIssued FROM InventoryAliases WHERE Alias = @alias AND Warehouse = @wh",
                r => new InventoryAliasList
                {
                    Alias = alias,
                    Colour = Convert.ToString(r[0]),
                    Size = Convert.ToString(r[1]),
                    CurrentOnHand = Convert.ToDouble(r[2]),
                    CurrentConsOnHand = Convert.ToDouble(r[3])
                }, "@alias", alias, "@wh", PubClass.PMyDefaultWH).FirstOrDefault() ?? new InventoryAliasList { Alias = alias };
        }

        static bool AddIssued(string column, string alias, double qty, string warehouse, DbConnection conn)
        {
            return DbCommands.Execute(conn, "UPDATE InventoryAliases SET " + column + " = " + column + " + @qty WHERE Alias = @alias AND Warehouse = @wh",
                "@qty", qty, "@alias", alias, "@wh", warehouse) > 0;
        }
    }
}
