// Stand-in for the suite's data library (not the maker's code): document number pools. A pool
// (table NumberPool) holds numbers of one type, each free, handed out or used; new numbers are made
// from a prefix field and a counter field (table NumberFields). A number is handed out once; a
// cancelled one is free again; a used one is never handed out again.
using System;
using System.Data.Common;

namespace MelvinixDataLib
{
    public static class NumberPool
    {
        /// <summary>Rows of NumberFields that hold a prefix.</summary>
        public enum PrefixField
        {
            InterBranchTransferLocal,
            TransferOutLocal,
            TransferRequest,
            InterWarehouseTransferLocal,
            GRV,
            PurchaseOrder,
            PrefixOne
        }

        /// <summary>Rows of NumberFields that hold a counter (the next number).</summary>
        public enum NumberField
        {
            InterBranchTransferLocal,
            TransferOutLocal,
            TransferRequest,
            InterWarehouseTransferLocal,
            GRV,
            PurchaseOrder,
            Numberfield3
        }

        /// <summary>The pools (NumberPool.NumberType, NumberPoolTypes.NumberType).</summary>
        public enum NumberType
        {
            InterBranchTransfer = 1,
            /// <summary>The IBT numbers' pool under the name the IBT save uses.</summary>
            SIBTNumber = InterBranchTransfer,
            TransferOutLocal = 2,
            CustomerPaymentsNumber = 3,
            IBTPICKREF = 4,
            TransferRequest = 5,
            InterWarehouseTransfer = 6,
            GRV = 7,
            PurchaseOrder = 8
        }

        const int Free = 0, HandedOut = 1, Used = 2;

        /// <summary>Makes sure the pool of this type has a free number, made from these fields.</summary>
        public static void CheckPool(PrefixField prefixField, NumberField numberField, NumberType type)
        {
            using (DbConnection conn = StandInDb.Open())
            {
                if (DbCommands.Execute(conn, "UPDATE NumberPoolTypes SET PrefixField = @pf, NumberField = @nf WHERE NumberType = @type",
                        "@pf", prefixField.ToString(), "@nf", numberField.ToString(), "@type", (int)type) == 0)
                {
                    DbCommands.Execute(conn, "INSERT INTO NumberPoolTypes (NumberType, PrefixField, NumberField) VALUES (@type, @pf, @nf)",
                        "@type", (int)type, "@pf", prefixField.ToString(), "@nf", numberField.ToString());
                }
                if (FreeSlot(type, conn) == null) AddNumber(type, conn);
            }
        }

        /// <summary>Hands out the pool's first free number (making one when none is free): "NUMBER,slot".</summary>
        public static string GetNextItemNumber(NumberType type, DbConnection conn = null)
        {
            if (conn == null)
            {
                using (DbConnection own = StandInDb.Open()) return GetNextItemNumber(type, own);
            }
            object slot = FreeSlot(type, conn);
            if (slot == null)
            {
                AddNumber(type, conn);
                slot = FreeSlot(type, conn);
            }
            DbCommands.Execute(conn, "UPDATE NumberPool SET Status = @out WHERE ID = @slot", "@out", HandedOut, "@slot", slot);
            return DbCommands.Scalar(conn, "SELECT Number FROM NumberPool WHERE ID = @slot", "@slot", slot) + "," + slot;
        }

        /// <summary>The number of this slot is used: it is never handed out again.</summary>
        public static void SetAsUsedPoolNumber(int slot, NumberType type, DbConnection conn = null)
        {
            DbCommands.Execute(conn, "UPDATE NumberPool SET Status = @used WHERE ID = @slot AND NumberType = @type",
                "@used", Used, "@slot", slot, "@type", (int)type);
        }

        /// <summary>A handed-out number given back: it is free again.</summary>
        public static void CancelPoolNumber(string number, int slot, NumberType type)
        {
            DbCommands.Execute(null, "UPDATE NumberPool SET Status = @free WHERE ID = @slot AND NumberType = @type AND Number = @number AND Status = @out",
                "@free", Free, "@slot", slot, "@type", (int)type, "@number", number, "@out", HandedOut);
        }

        static object FreeSlot(NumberType type, DbConnection conn)
        {
            return DbCommands.Scalar(conn, "SELECT MIN(ID) FROM NumberPool WHERE NumberType = @type AND Status = @free",
                "@type", (int)type, "@free", Free);
        }

        /// <summary>A new free number: the type's prefix and the counter's value (5 digits); the counter goes up.</summary>
        static void AddNumber(NumberType type, DbConnection conn)
        {
            string prefixField = Convert.ToString(DbCommands.Scalar(conn, "SELECT PrefixField FROM NumberPoolTypes WHERE NumberType = @type", "@type", (int)type));
            string numberField = Convert.ToString(DbCommands.Scalar(conn, "SELECT NumberField FROM NumberPoolTypes WHERE NumberType = @type", "@type", (int)type));
            string prefix = Convert.ToString(DbCommands.Scalar(conn, "SELECT Prefix FROM NumberFields WHERE FieldName = @f", "@f", prefixField));
            object next = DbCommands.Scalar(conn, "SELECT NextNumber FROM NumberFields WHERE FieldName = @f", "@f", numberField);
            if (next == null) throw new InvalidOperationException("The number pool " + type + " has no counter.");
            int number = Convert.ToInt32(next);
            DbCommands.Execute(conn, "UPDATE NumberFields SET NextNumber = @next WHERE FieldName = @f", "@next", number + 1, "@f", numberField);
            DbCommands.Execute(conn, "INSERT INTO NumberPool (NumberType, Number, Status) VALUES (@type, @number, @free)",
                "@type", (int)type, "@number", prefix + number.ToString("00000"), "@free", Free);
        }
    }
}
