// Stand-in for the suite's invoice data library (not the maker's code): the movements of serial
// numbers, as rows in SerialTransactions.
using System;
using System.Data.Common;

namespace MelvinixDataLib
{
    public static class InvoiceDL
    {
        public enum TransType { IBT, IBTIssue }

        public static void SerialTransactionInsert(string warehouse, string serialNumber, TransType transType, string partNumber,
            string userName, string documentNumber, DbConnection conn = null)
        {
            DbCommands.Execute(conn,
                "INSERT INTO SerialTransactions (TransDate, Warehouse, SerialNumber, TransType, PartNumber, UserName, DocumentNumber) " +
                "VALUES (@date, @wh, @serial, @type, @part, @user, @doc)",
                "@date", DateTime.Now, "@wh", warehouse, "@serial", serialNumber, "@type", transType.ToString(), "@part", partNumber,
                "@user", userName, "@doc", documentNumber);
        }
    }
}
